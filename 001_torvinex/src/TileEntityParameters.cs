using System;

/// <summary>
/// The live stats of a tile entity: its template's values, scaled by the building boost while a
/// battle boost is active.
/// </summary>
public class TileEntityParameters
{
	private EntityTemplate template;
	private bool boosted;

	public TileEntityParameters(EntityTemplate template)
	{
		this.template = template;
	}

	public void SetBoost(bool active)
	{
		boosted = active;
	}

	public bool IsBoosted
	{
		get { return boosted && template.BoostTemplate != null; }
	}

	public string GetLocalName()
	{
		return template.GetLocalName();
	}

	// A boost value of 0 means the stat is not boosted; otherwise it multiplies the base value.
	private float Boost(float value, float factor)
	{
		return (IsBoosted && factor > 0) ? value * factor : value;
	}

	public float HP
	{
		get { return Boost(template.HP, IsBoosted ? template.BoostTemplate.HP : 0); }
	}

	public float damagePerHit
	{
		get { return Boost(template.damagePerHit, IsBoosted ? template.BoostTemplate.damagePerHit : 0); }
	}

	public float secondsPerAttack
	{
		get { return Boost(template.secondsPerAttack, IsBoosted ? template.BoostTemplate.secondsPerAttack : 0); }
	}

	public float attackRangeTiles
	{
		get { return Boost(template.attackRangeTiles, IsBoosted ? template.BoostTemplate.attackRangeTiles : 0); }
	}

	public float minAttackRangeTiles
	{
		get { return Boost(template.minAttackRangeTiles, IsBoosted ? template.BoostTemplate.minAttackRangeTiles : 0); }
	}

	public float moveTilePerSec
	{
		get { return template.moveTilePerSec; }
	}

	public float knockbackForce
	{
		get { return template.knockbackForce; }
	}

	public string[] HuntTargetsWithHuntTags
	{
		get { return template.huntTargetsWithHuntTags ?? new string[0]; }
	}

	public float HuntTargetDamageMultiplier
	{
		get { return template.huntTargetDamageMultiplier; }
	}
}
