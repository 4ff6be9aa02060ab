using com.torvinex.panda.proto;

/// <summary>
/// The war state of one clan: the running (or last) war from the server, and a declaration the
/// player made locally that the server has not started yet.
/// </summary>
public class ClanWar
{
	private readonly Clan clan;

	/// <summary>
	/// The server's war id; null while the clan has no war.
	/// </summary>
	public string id;
	public long starttime;
	public long endtime;
	public bool isTerritoryWar;
	public string territoryWarTemplateId;

	public bool declared;
	public DeclareTypeTO declareType;
	public long declaredTime;

	public ClanWar(Clan clan)
	{
		this.clan = clan;
	}

	public void UpdateFromTO(ClanWarTO war)
	{
		id = war.warId;
		starttime = war.starttime;
		endtime = war.endtime;
		isTerritoryWar = war.isTerritoryWar;
		territoryWarTemplateId = war.territoryWarTemplateId;
		// The server started the war, so the local declaration is done.
		declared = false;
	}

	/// <summary>
	/// The clan declared a war; it starts when the server says so.
	/// </summary>
	public void DeclaredWar(DeclareTypeTO type)
	{
		declared = true;
		declareType = type;
		declaredTime = ServerTime.GetInstance().GetCurrentTimeLong();
		Logger.InfoCh("clans", "Clan " + (clan != null ? clan.clanId : "?") + " declared war: " + type);
	}

	public bool IsInProgress()
	{
		if (string.IsNullOrEmpty(id))
		{
			return false;
		}
		long now = ServerTime.GetInstance().GetCurrentTimeLong();
		return starttime <= now && now < endtime;
	}

	/// <summary>
	/// The war is over: its id is kept for its results, but it no longer runs.
	/// </summary>
	public void Finished(ClanWarTO war)
	{
		if (war != null)
		{
			UpdateFromTO(war);
		}
		endtime = System.Math.Min(endtime, ServerTime.GetInstance().GetCurrentTimeLong());
	}
}
