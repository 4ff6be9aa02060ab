/// <summary>
/// Tags an entity template can list in its comma separated "tags" string.
/// </summary>
public enum EntityTemplateTags
{
	noZoom,
	additiveVari,
	diesInstantly,
	stunOnDeath,
	firewall,
	sparklewall,
	novisitinfo
}
