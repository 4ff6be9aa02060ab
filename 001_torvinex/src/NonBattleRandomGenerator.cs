using System;

/// <summary>
/// Randomness outside battles (UI, idle animations, gacha rolls); battles use their own seeded
/// generator so replays repeat.
/// </summary>
public class NonBattleRandomGenerator
{
	private static NonBattleRandomGenerator instance;

	private readonly Random random = new Random();

	public static NonBattleRandomGenerator GetInstance()
	{
		if (instance == null)
		{
			instance = new NonBattleRandomGenerator();
		}
		return instance;
	}

	/// <summary>
	/// An int from min to max, both included.
	/// </summary>
	public int Range(int min, int max)
	{
		if (max < min)
		{
			return min;
		}
		return random.Next(min, max + 1);
	}

	/// <summary>
	/// A float from min to max.
	/// </summary>
	public float Range(float min, float max)
	{
		return min + (float)random.NextDouble() * (max - min);
	}

	/// <summary>
	/// True with the given probability (0..1).
	/// </summary>
	public bool RandomBool(float probability)
	{
		return random.NextDouble() < probability;
	}

	public string ChooseRandomFromArray(string[] items)
	{
		if (items == null || items.Length == 0)
		{
			return null;
		}
		return items[random.Next(items.Length)];
	}
}
