using System;

/// <summary>
/// The random numbers of a battle. Every battle starts from the same seed, so a replay of the
/// same inputs plays out the same way.
/// </summary>
public class BattleRandomGenerator
{
	public const int DefaultSeed = 1234567;

	private static BattleRandomGenerator instance;
	private Random random = new Random(DefaultSeed);

	public static BattleRandomGenerator GetInstance()
	{
		if (instance == null)
		{
			instance = new BattleRandomGenerator();
		}
		return instance;
	}

	public void Reset(int seed)
	{
		random = new Random(seed);
	}

	/// <summary>
	/// A float from min to max inclusive.
	/// </summary>
	public float Range(float min, float max)
	{
		return min + (float)random.NextDouble() * (max - min);
	}

	/// <summary>
	/// An int from min to max exclusive (min when the range is empty), as Unity's Random.Range.
	/// </summary>
	public int Range(int min, int max)
	{
		return max > min ? random.Next(min, max) : min;
	}
}
