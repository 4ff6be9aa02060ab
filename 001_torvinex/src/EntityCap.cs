/*
 * Holds the caps for one entity type at each level in fields L1Cap to L15Cap, and reads them by
 * level through reflection.
 */
using System.Reflection;

public class EntityCap
{
	public const int maxCap = 15;

    public string type;
	public int L1Cap;
	public int L2Cap;
	public int L3Cap;
	public int L4Cap;
	public int L5Cap;
	public int L6Cap;
	public int L7Cap;
	public int L8Cap;
	public int L9Cap;
	public int L10Cap;
	public int L11Cap;
    public int L12Cap;
    public int L13Cap;
    public int L14Cap;
    public int L15Cap;

    public EntityCap()
    {
    }

    public int GetCapForLevel(int level)
    {
        if (level > 0 && level <= maxCap)
        {
            // Level 4 reads field L4Cap; any level outside 1 to maxCap returns 0.
            FieldInfo fi = GetType().GetField("L" + level + "Cap");
            return (int)fi.GetValue(this);
        }

        return 0;
    }
}
