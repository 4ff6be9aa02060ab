/*
 * Template for commands that change the local profile and report that change to the server as an
 * audit record. execute first snapshots level, XP and three resource amounts, and optionally the
 * owned troops. It then lets the subclass apply its change and set the change type, snapshots the
 * same values again, logs, and hands the record to GameManager for sending. Subclasses shape this
 * flow by overriding HasBasicValidation, HasTroopValidation, ShouldLog and afterExecute.
 */
using System.Text;
using System.Collections.Generic;
using com.torvinex.panda.proto;

public abstract class AuditChangeCommand : ServerCommand
{
	/// <summary>
	/// Key passed to StringUtils when creating the builder and on each append in execute.
	/// </summary>
	private string STRING_ID = typeof(AuditChangeCommand).Name;

	protected AuditChangeCommand()
	{
	}

	public override void execute()
	{
		string strLog = ("Executing: \n" + this.GetType());

		StringBuilder sb = StringUtils.CreateStringBuilder(STRING_ID);

		BaseAuditChange baseAuditChange = new BaseAuditChange();
		UserProfile profile = GameManager.instance.profile;

		// The before snapshot must be taken before executeAndPopulateAuditForRemote runs, because
		// subclasses change the profile there. Moving it later would make the before and after
		// values identical.
		if (this.HasBasicValidation())
		{
			StringUtils.Append(STRING_ID, "\n");
			baseAuditChange.levelBefore = profile.Level.Level;
			baseAuditChange.xpBefore = profile.Level.XP;
			baseAuditChange.resourcesBefore.AddRange(RecordResources(profile));

			StringUtils.Append(STRING_ID, "\n Level before: ", baseAuditChange.levelBefore.ToString(), "\n XP before: ", baseAuditChange.xpBefore.ToString());

			for (int i = 0; i < baseAuditChange.resourcesBefore.Count; i++)
			{
				ResourceTO resource = baseAuditChange.resourcesBefore[i];
				StringUtils.Append(STRING_ID, "\n ", resource.resourceType.ToString(), " before: ", resource.amount.ToString());
			}
		}
		
		// Troops are captured only for subclasses that turn this on; by default troopsBefore and
		// troopsAfter stay empty.
		if (this.HasTroopValidation())
		{
			baseAuditChange.troopsBefore.AddRange(profile.GetOwnedTroopTOs());
		}
		
		// The subclass applies its change to the profile here and sets the record's type and
		// payload.
		this.executeAndPopulateAuditForRemote(baseAuditChange);

		if (this.HasBasicValidation())
		{
			StringUtils.Append(STRING_ID, "\n");
			baseAuditChange.levelAfter = profile.Level.Level;
			baseAuditChange.xpAfter = profile.Level.XP;
			baseAuditChange.resourcesAfter.AddRange(RecordResources(profile));

			StringUtils.Append(STRING_ID, "\n Level after: ", baseAuditChange.levelAfter.ToString(), "\n XP after: ", baseAuditChange.xpAfter.ToString());

			for (int i = 0; i < baseAuditChange.resourcesAfter.Count; i++)
			{
				ResourceTO resource = baseAuditChange.resourcesAfter[i];
				StringUtils.Append(STRING_ID, "\n ", resource.resourceType.ToString(), " after: ", resource.amount.ToString());
			}
		}

		if (this.HasTroopValidation())
		{
			baseAuditChange.troopsAfter.AddRange(profile.GetOwnedTroopTOs());
		}

		if (this.ShouldLog())
		{
            Logger.DebugCh("audit", sb.ToString());
		}

		// A false result is only logged as audit being disabled; afterExecute still runs.
		if (!GameManager.instance.sendAuditChange(baseAuditChange))
		{
            Logger.DebugCh("audit", "Audit not enabled");
		}

		this.afterExecute();
	}

	protected virtual bool ShouldLog()
	{
		return true;
	}

    public abstract void executeAndPopulateAuditForRemote(BaseAuditChange baseAuditChange);

	protected virtual void afterExecute()
	{
	}
	
	/// <summary>
	/// Records Liquid, Solid and Premium in that order, each in a fresh ResourceTO. This keeps the
	/// before and after lists aligned index by index.
	/// </summary>
	private List<ResourceTO> RecordResources(UserProfile profile)
	{
		List<ResourceTO> list = new List<ResourceTO>();
		ResourceTO resourceTO = new ResourceTO();

		resourceTO.resourceType = ResourceTypesUtil.ToTransferObject(ResourceTypes.Liquid);
		resourceTO.amount = profile.GetResource(ResourceTypes.Liquid);
		list.Add(resourceTO);

		resourceTO = new ResourceTO();
		resourceTO.resourceType = ResourceTypesUtil.ToTransferObject(ResourceTypes.Solid);
		resourceTO.amount = profile.GetResource(ResourceTypes.Solid);
		list.Add(resourceTO);

		resourceTO = new ResourceTO();
		resourceTO.resourceType = ResourceTypesUtil.ToTransferObject(ResourceTypes.Premium);
		resourceTO.amount = profile.GetResource(ResourceTypes.Premium);
		list.Add(resourceTO);

		return list;
	}

	/// <summary>
	/// Defaults: the level, XP and resource snapshots are on, troop snapshots are off, and logging
	/// is on.
	/// </summary>
	protected virtual bool HasBasicValidation()
	{
		return true;
	}

	protected virtual bool HasTroopValidation()
	{
		return false;
	}
}
