/// <summary>
/// Player data: gold, flags for owned cars, and damage, which starts at 1.
/// </summary>
public class Profile {

	public int gold;
	public int haveCarMask;
	public int kalashDmg = 1;
}
