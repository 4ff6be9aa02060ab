using com.torvinex.panda.proto;

/// <summary>
/// Saves edited settings of the player's clan: applies them to the clan at once and sends them in
/// the audit's updateClanSettings. UpdateClanSettingsAuditChange declares no fields, so the
/// settings travel as field 1 (ClanSettingsTO) in the message's extension data.
/// </summary>
public class UpdateClanSettingsCommand : AuditChangeCommand
{
	public const int CLAN_SETTINGS_FIELD = 1;

	private readonly Clan clan;
	private readonly AllianceSettings settings;

	public UpdateClanSettingsCommand(Clan clan, AllianceSettings settings)
	{
		this.clan = clan;
		this.settings = settings;
	}

	public override void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange)
	{
		Clan.CopyClanSettings(settings, clan.ClanSettings);

		UpdateClanSettingsAuditChange audit = new UpdateClanSettingsAuditChange();
		ProtoBuf.Extensible.AppendValue(audit, CLAN_SETTINGS_FIELD, settings.GetTO());
		baseAuditChange.type = AuditChangeType.UPDATE_CLAN_SETTINGS;
		baseAuditChange.updateClanSettings = audit;

		Analytics.TrackEvent("Clan.SettingsUpdated");
	}
}
