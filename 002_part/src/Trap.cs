/// <summary>
/// Trap-type stuff whose springing on a critter does nothing.
/// </summary>
[System.Serializable]
public class Trap : Stuff
{
	public Trap()
	{
	}
	
	public override StuffType GetStuffType()
	{
		return StuffType.TRAP;
	}
	
	public override void  SpringTrap(Critter c)
	{}
	
	public virtual void  Main()
	{
	}
}
