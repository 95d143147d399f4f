/// <summary>
/// Structure-type stuff with its own tooltip and help text, which reports its build to stats.
/// </summary>
[System.Serializable]
public class Wall : Stuff
{
	public Wall()
	{
	}
	
	public override StuffType GetStuffType()
	{
		return StuffType.STRUCTURE;
	}
	
	public override string GetTip()
	{
		return "•Doesn't take up an app slot.\n•Good for crowd control.\n•Bad for everything else.";
	}
	
	public override string GetHelpText()
	{
		return "Walls are simply memory that can't be accessed. They don't count against the total number of programs in use, but they don't actively help you either. Use them to shape the path viruses can take and force them into your bottlenecks.";
	}
	
	public override void StuffBuilt()
	{
		// sType is set before base.StuffBuilt, so stats are credited with ProgramType.Wal.
		sType = ProgramType.Wal;
		
		base.StuffBuilt();
		
		// Scenery walls are not counted, and nothing is reported when ScriptDepot.stats is unset.
		if (ScriptDepot.stats && !scenery)
			ScriptDepot.stats.ProgBuilt(sType);
	}
	
	public virtual void  Main()
	{
	}
}
