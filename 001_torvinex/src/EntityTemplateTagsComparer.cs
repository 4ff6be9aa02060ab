using System.Collections.Generic;

/// <summary>
/// Compares tags by value without boxing, for the tag sets of EntityTemplate.
/// </summary>
public class EntityTemplateTagsComparer : IEqualityComparer<EntityTemplateTags>
{
	public static readonly EntityTemplateTagsComparer Instance = new EntityTemplateTagsComparer();

	public bool Equals(EntityTemplateTags x, EntityTemplateTags y)
	{
		return x == y;
	}

	public int GetHashCode(EntityTemplateTags obj)
	{
		return (int)obj;
	}
}
