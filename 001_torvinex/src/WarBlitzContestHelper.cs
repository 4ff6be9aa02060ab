/*
 * Contest helper that reports its contest as both a war contest and war-dependent; everything else
 * comes from ContestHelper.
 */
using com.torvinex.panda.proto;

public class WarBlitzContestHelper : ContestHelper
{
    public WarBlitzContestHelper(ContestTemplate template)
        : base(template)
    {
    }

    public override bool IsWarContest()
    {
        return true;
    }

    public override bool IsWarDependentContest()
    {
        return true;
    }
}
