/*
 * Places a hero on a tile by looking up the hero template and then the troop template it names,
 * and spawns it once per hero id. It also writes an ADD_HERO transfer object and formats a log
 * string.
 */
using com.torvinex.panda.proto;

public class AddHeroBattleInput : BattleInput
{
	public TilePosition position;

	public string heroId;

	public AddHeroBattleInput(string id, TilePosition pos)
	{
		this.heroId = id;
		this.position = pos;
	}

	public override bool InputToBattle(BattleManager battle)
	{
		GameConfig gameConfig = GameManager.instance.gameConfig;
		HeroTemplate heroTemplate = gameConfig.getHeroTemplate(this.heroId, true);
		// Returns false without spawning if either template lookup gives null or the battle has
		// already spent this hero.
		if (heroTemplate != null && !battle.HasSpentHero(this.heroId))
		{
			TroopTemplate troopTemplate = gameConfig.getTroopTemplate(heroTemplate.troopTemplateId, true);
			if (troopTemplate != null)
			{
				battle.AddHeroToWorld(troopTemplate, this.position, this.heroId);
				return true;
			}
		}
		return false;
	}

	public override BattleInputTO PopulateToTransferObject()
	{
		BattleInputTO result = new BattleInputTO();
		AddHeroTO addHeroTO = new AddHeroTO();
		addHeroTO.x = this.position.x;
		addHeroTO.y = this.position.y;
		addHeroTO.frameNumber = this.frameNumber;
		addHeroTO.heroId = this.heroId;
		result.addHero = addHeroTO;
		result.type = BattleInputTypeTO.ADD_HERO;
		return result;
	}

	/// <summary>
	/// For hero h1 at (3,4) on frame 120 this gives "Add h1 [3,4 ] 120".
	/// </summary>
	public override string ToString()
	{
		return string.Concat(new object[]
		{
			"Add ",
			this.heroId,
			" [",
			this.position.x,
			",",
			this.position.y,
			" ] ",
			this.frameNumber
		});
	}
}
