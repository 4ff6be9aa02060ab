/*
 * Wraps an EntityTemplateTo data record for one entity: most properties read straight from it,
 * while id and type are copied out by CopyEntityFrom. On top of the raw fields it derives costs,
 * localized names, scale, sound prefix and the prefab to spawn. It also parses its comma-separated
 * strings (damage resistances, tags, hunt tags, extra elemental damage) into collections on first
 * use and caches them. Subclasses override the virtual scale factor, prefab lookup, boost template
 * and stats string, whose base versions return neutral defaults.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

public class EntityTemplate
{
	/// <summary>
	/// Source record for nearly every property below, so it must be set, directly or through
	/// CopyEntityFrom, before any of them is read.
	/// </summary>
	public com.torvinex.panda.proto.EntityTemplateTo to;
    public string id;
    public string type;	
	
	/// <summary>
	/// level and every read-only property down to honourRequiredToBuy forward straight to the field
	/// of the same name on to.
	/// </summary>
	public int level { get { return to.level;} }
    public string prefab { get { return to.prefab; } }
    public string baseSprite { get { return to.baseSprite; } }
    public string groundSprite { get { return to.groundSprite; } }
    public string shadowSprite { get { return to.shadowSprite; } }
    public string overlaySprite { get { return to.overlaySprite; } }
    public string destroySprite { get { return to.destroySprite; } }
    public string sheet { get { return to.sheet; } }
    public string groundSheet { get { return to.groundSheet; } }
    /// <summary>
    /// This returns to.tileWidth.
    /// </summary>
    public int tileWidth { get { return to.tileWidth; } }
    public int tileHeight { get { return to.tileHeight; } }
    public float scoreValue { get { return to.scoreValue; } }
    public int HP { get { return to.HP; } }
    public int sortOrder { get { return to.sortOrder; } }
    public float secondsPerAttack { get { return to.secondsPerAttack; } }
    public float attackRangeTiles { get { return to.attackRangeTiles; } }
    public float minAttackRangeTiles { get { return to.minAttackRangeTiles; } }
    public float damagePerHit { get { return to.damagePerHit; } }
    public float moveTilePerSec { get { return to.moveTilePerSec; } }
    public float secondaryChance { get { return to.secondaryChance; } }
    public float secondaryDamage { get { return to.secondaryDamage; } }
    public float secondarySplashTiles { get { return to.secondarySplashTiles; } }
    public string nameKey { get { return to.nameKey; } }
    public string descKey { get { return to.descKey; } }
	public string upgradeResource { get { return to.upgradeResource; } }
	public int upgradePrice { get { return to.upgradePrice; } }
    public int prefTargetDmgMult { get { return to.prefTargetDmgMult; } }
    public int attackDamageSelfMultiplier { get { return to.attackDamageSelfMultiplier; } }
    public float splashDamageTiles { get { return to.splashDamageTiles; } }
    public int hideInShop { get { return to.hideInShop; } }
	public float spriteScale { get { return to.spriteScale; } }
	public string unlockTokenRequired { get { return to.unlockTokenRequired; } }
	public string soundPrefix { get { return to.soundPrefix; } }
	public string buffAppliedOnAttack { get { return to.buffAppliedOnAttack; } }
	public float buffApplyTime { get { return to.buffApplyTime; } }
	public float projectileHeight { get { return to.projectileHeight; } }
	public float spawnedObjectRadius { get { return to.spawnedObjectRadius; } }
	public int transportedTroopQuantity { get { return to.transportedTroopQuantity; } }
	public string transportedTroopId { get { return to.transportedTroopId; } }
	public string transportedTroopVariationId { get { return to.transportedTroopVariationId; } }
	public float knockbackForce { get { return to.knockbackForce; } }
	public float knockbackTime { get { return to.knockbackTime; } }
	public string damageType { get { return to.damageType; } }
	public string damageResistance { get { return to.damageResistance; } }
	public string tags { get { return to.tags; } }
	public string variantImage { get { return to.variantImage; } }
	public string variantIcon { get { return to.variantIcon; } }
	public string variantName { get { return to.variantName; } }
	public float negatedDamage { get { return to.negatedDamage; } }
	public string passiveBuffId { get { return to.passiveBuffId; } }
	public float passiveBuffRange { get { return to.passiveBuffRange; } }
	public float passiveBuffTime { get { return to.passiveBuffTime; } }
	public string passiveBuffTargetType { get { return to.passiveBuffTargetType; } }
    public int passiveBuffCap { get { return to.passiveBuffCap; } }
    public float passiveBuffDelay { get { return to.passiveBuffDelay; } }
    public float passiveBuffCooldown { get { return to.passiveBuffCooldown; } }
    public float passiveBuffCastStopTime { get { return to.passiveBuffCastStopTime; } }
    public float passiveBuffHealthThreshold { get { return to.passiveBuffHealthThreshold; } }
    public string groundEffectPrefab { get { return to.groundEffectPrefab; } }
	public int honourRequiredToBuy { get { return to.honourRequiredToBuy; } }

    private Cost _purchaseCost;
    public Cost purchaseCost
    {
        get
        {
            // The cached Cost is rebuilt whenever its amount no longer matches to.purchasePrice,
            // so a value assigned through the setter survives only while its amount equals that
            // price.
            if (_purchaseCost == null || _purchaseCost.amount != to.purchasePrice)
            {
                // With no purchaseResource, a blank Cost with amount 0 is used instead.
                if (to.purchaseResource != null)
                {
                    _purchaseCost = new Cost(to.purchasePrice, ResourceTypesUtil.ResourceFromString(to.purchaseResource));
                }
                else
                {
                    _purchaseCost = new Cost();
                }
            }
            return _purchaseCost;
        }
        set
        {
            _purchaseCost = value;
        }
    }

    private Cost _upgradeCost;
    public Cost upgradeCost
    {
        get
        {
            // Same rule as purchaseCost, but keyed on upgradePrice and upgradeResource.
            if (_upgradeCost == null || _upgradeCost.amount != upgradePrice)
            {
                if (upgradeResource != null)
                {
                    _upgradeCost = new Cost(upgradePrice, ResourceTypesUtil.ResourceFromString(upgradeResource));
                }
                else
                {
                    _upgradeCost = new Cost();
                }
            }
            return _upgradeCost;
        }
        set
        {
            _upgradeCost = value;
        }
    }
	
	public float GetScoreValue()
	{
		return scoreValue;
	}
	
	public string GetLocalName()
	{
		return Lang.GetString(GetNameKey());
	}
	
	public string GetLocalDesc()
	{
		return Lang.GetString(GetDescKey());
    }

    public string GetNameKey()
    {
        // A null or empty nameKey falls back to id, so the id itself is looked up in Lang.
        return (!string.IsNullOrEmpty(nameKey)) ? nameKey : id;
    }

    public string GetDescKey()
    {
        // Only a null descKey falls back to id; an empty descKey is passed to Lang as it is.
        return (descKey != null) ? descKey : id;
    }
	
	public virtual string GetLocalNameWithLevel()
	{
        // With level 3 this gives the local name, the Text_Level string and 3, separated by
        // spaces; at level 0 or below the name is shown alone.
        if (level > 0)
        {
            return string.Format("{0} {1} {2}", GetLocalName(), GetLevelText(), level);
        }

        return string.Format("{0}", GetLocalName());
	}

    public static string GetLevelText()
    {
        return Lang.GetString("Text_Level");
    }

    public string[] GetOverlaySprites()
    {
        return StringUtils.SplitByComma(overlaySprite);
    }

	public float GetScaleFactor()
	{
		// For example, spriteScale 0.5 with the base factor of 1 gives 0.5; subclasses change only
		// the second factor.
		float scaleFactor = spriteScale;
		scaleFactor *= GetScaleForThisEntityType();
		return scaleFactor;
	}

	/// <summary>
	/// Per-type multiplier used by GetScaleFactor; the base type applies none.
	/// </summary>
	protected virtual float GetScaleForThisEntityType()
	{
		return 1;
	}

	public string GetSoundPrefix()
	{
		// A null or empty soundPrefix falls back to the entity type.
		if (string.IsNullOrEmpty (soundPrefix))
		{
			return type;
		}
		else
		{
			return soundPrefix;
		}
	}

	public virtual GameObject GetGameObjectPrefab(EntityVariationTemplateWrapper variation)
	{
		UnityEngine.Object obj = GetTemplatePrefab(variation);
		// A null from GetTemplatePrefab, whether the name was empty or the load failed, falls back
		// to the entities/default prefab.
		if (obj == null)
		{
			return ResourcesCache.Load("entities/default") as GameObject;
		}

		return obj as GameObject;
	}

	protected GameObject GetTemplatePrefab(EntityVariationTemplateWrapper variation)
	{
		GameObject prefabToLoad = null;
		string prefabString = prefab;

		// A non-empty replacementPrefab on the variation replaces the template's own prefab name.
		if (variation != null && !string.IsNullOrEmpty(variation.replacementPrefab))
		{
			prefabString = variation.replacementPrefab;
		}

		if (!string.IsNullOrEmpty(prefabString))
		{
			prefabToLoad = ResourcesCache.Load("entities/" + prefabString) as GameObject;
			// Only a named prefab that fails to load is warned about; an empty name returns null
			// without a warning.
			if (prefabToLoad == null)
			{
				Logger.WarnCh("asset", "Missing entity prefab: entities/" + prefabString);
			}
		}	

		return prefabToLoad;
	}

	protected void CopyEntityFrom(com.torvinex.panda.proto.EntityTemplateTo v)
	{
		to = v;
		id = v.id;
		type = v.type;
	}

	/// <summary>
	/// Cache for damage resistance parsed from to.damageResistance.
	/// Lazy evaluated in HasDamageResistanceAgainst, so may be null.
	/// </summary>
	Dictionary<string, StringAndFloat> damageResistanceByType;

	/// <summary>
	/// Parses damage resistance from to.damageResistance.
	/// </summary>
	/// <returns><c>true</c>, if against was found, <c>false</c> otherwise.</returns>
	/// <param name="damageType">Damage type.</param>
	public bool HasDamageResistanceAgainst(string damageType)
	{
		bool foundDamageType = false;

		if (damageResistanceByType == null)
		{
			// ParseDamageResistanceFromString returns a new dictionary whenever it returns, so
			// after the first call the cache is set and the string is not parsed again.
			damageResistanceByType = ParseDamageResistanceFromString(damageResistance);
		}

		if (damageResistanceByType != null)
		{
			foundDamageType = damageResistanceByType.ContainsKey(damageType);
		}
		return foundDamageType;
	}

	/// <summary>
	/// Parses a damage resistance string into a dictionary lookup table.
	/// Input string should be in the format of: "arrow-1.0,magical-0.0" where what precedes
	/// the hyphen is the damage type and what follows is the multiplier of damage. In the
	/// above example, arrow have 1.0 multiplier and magical 0.0 multiplier (meaning they do 0% damage).
	/// </summary>
	/// <returns>The damage resistance from string.</returns>
	/// <param name="damageResistance">Damage resistance string.</param>
	public static Dictionary<string, StringAndFloat> ParseDamageResistanceFromString(string damageResistance)
	{
		List<StringAndFloat> resistanceList = StringUtils.SplitToStringAndFloats(damageResistance);

		Dictionary<string, StringAndFloat> damageTypeLookup = new Dictionary<string, StringAndFloat>();
		foreach (StringAndFloat f in resistanceList)
		{
			// Dictionary.Add throws an ArgumentException if the same damage type appears twice in
			// the string.
			damageTypeLookup.Add(f.type, f);
		}

		return damageTypeLookup;
	}

	/// <summary>
	/// Gets all damage resistances, by parsing them.
	/// </summary>
	/// <returns>The damage resistances.</returns>
	public ICollection<StringAndFloat> GetDamageResistances()
	{
		if (damageResistanceByType == null)
		{
			damageResistanceByType = ParseDamageResistanceFromString(damageResistance);
		}

		ICollection<StringAndFloat> allValues = null;
		if (damageResistanceByType != null)
		{
			// Returns the dictionary's Values view, which stays tied to the cache and has no
			// guaranteed order.
			allValues = damageResistanceByType.Values;
		}
		return allValues;
	}

	/// <summary>
	/// Gets the damage resistance for a damage type, returns 1 which represents no resistance for damage type
	/// that is not found (which represents taking full damage for anything not covered by our system).
	/// </summary>
	/// <returns>The damage resistance against.</returns>
	/// <param name="damageType">Damage type.</param>
	public float GetDamageResistanceAgainst(string damageType)
	{
		float resistance = 1f;

		if (damageResistanceByType == null)
		{
			damageResistanceByType = ParseDamageResistanceFromString(damageResistance);
		}

		StringAndFloat defFloat;
		// A damage type missing from the table keeps the default of 1; with an entry for magical
		// at 0.0, "magical" gives 0 and "fire" gives 1.
		if (damageResistanceByType != null
			&& damageResistanceByType.TryGetValue(damageType, out defFloat))
		{
			resistance = defFloat.value;
		}
		
		return resistance;
	}

	HashSet<EntityTemplateTags> ParseEnumSetFromCommaSeperatedList(string commaSeperatedListOfEnumValues)
	{
		// The set uses EntityTemplateTagsComparer for equality, and a tag listed twice ends up as
		// one entry.
		HashSet<EntityTemplateTags> outputSet = new HashSet<EntityTemplateTags>(EntityTemplateTagsComparer.Instance);
		string[] tags = StringUtils.SplitByComma(commaSeperatedListOfEnumValues);

		foreach (string tag in tags)
		{
			try
			{
				// An unknown or empty name makes Enum.Parse throw an ArgumentException, which is
				// caught so that the bad tag is logged and skipped instead of failing the whole
				// list.
				outputSet.Add((EntityTemplateTags)Enum.Parse(typeof(EntityTemplateTags), tag));
			}
			catch (ArgumentException)
			{
				Logger.WarnCh("config", "The value '" + tag + "' was not a valid type for enum '" + typeof(EntityTemplateTags) + "' so it was ignored.");
			}
		}

		return outputSet;
	}

	HashSet<EntityTemplateTags> _tags;
	public HashSet<EntityTemplateTags> Tags
	{
		get
		{
			if (_tags == null)
			{
				// Parsed once on first read and cached, so later changes to the tags string on to
				// are not seen.
				_tags = ParseEnumSetFromCommaSeperatedList(tags);
			}

			return _tags;
		}
	}

	/// <summary>
	/// Determines whether this instance of EntityTemplateTag can be parsed
	/// from the 'tags' string and contains the passsed in tag
	/// </summary>
	public bool HasTag(EntityTemplateTags tag)
	{
		// The first call parses and caches the tag set through the Tags getter.
		return Tags != null && Tags.Contains(tag);
	}

	/// <summary>
	/// Tells us if this entity (normally a variation of base entity) has the character zoom effect disabled
	/// </summary>
	public bool IsZoomEffectDisabled()
	{
		return HasTag(EntityTemplateTags.noZoom);
	}

	public bool IsAdditiveVarient()
	{
		return HasTag(EntityTemplateTags.additiveVari);
	}

	public string onlyDamageTargetTypes
	{
		get
		{
			return to.onlyDamageTargetTypes;
		}
	}

	//Add this as virtual so we can give it a method to get building boosts
	public virtual com.torvinex.panda.proto.BuildingBoostTemplate BoostTemplate
	{
		get
		{
			// Base entities have no boost template; subclasses override this property to supply
			// one.
			return null;
		}
	}

	public virtual string StatsString()
	{
		// The base version has no stats text; subclasses override it.
		return string.Empty;
	}

	//Eg. if an entity mentions that it should have its target attacks boosted,
	//if the target has any huntTag whichh is mentioned in huntTargetsWithHuntTags then the damage done by current entity will increase by the multiple mentioned in huntTargetDamageMultiplier
	string [] _huntTargetsWithTags;
	public string[] huntTargetsWithHuntTags
	{
		get
		{
			if(_huntTargetsWithTags == null)
			{
				// Split once and cached, so every caller receives the same array instance, and
				// changing its elements changes what later reads see.
				_huntTargetsWithTags = StringUtils.SplitByComma(to.huntTargetsWithHuntTags);
			}
			return _huntTargetsWithTags;
		}
	}

	public float huntTargetDamageMultiplier
	{
		get
		{
			return to.huntTargetDamageMultiplier;
		}
	}

	string [] _huntTags;
	public string[] huntTags
	{
		get
		{
			if(_huntTags == null)
			{
				// Same caching as huntTargetsWithHuntTags, applied to to.huntTags.
				_huntTags = StringUtils.SplitByComma(to.huntTags);
			}

			return _huntTags;
			
		}
	}

	Dictionary <string, ExtraElementalDamageInfo> extraElementalDamageInfo;

	public Dictionary <string, ExtraElementalDamageInfo> ExtraElementalDamage 
	{
		get 
		{
			if(extraElementalDamageInfo == null)
			{
				// Parses the damages and splashes strings together once; a null result is not
				// cached, so it would be parsed again on the next read.
				extraElementalDamageInfo = ExtraElementalDamageInfo.ParseExtraElementalDamage(to.extraElementalDamages ,to.extraElementalDamageSplashes);
			}
			return extraElementalDamageInfo;
		}
	}
	
	public override string ToString ()
	{
		return "Entity template with id: " + id;
	}
}
