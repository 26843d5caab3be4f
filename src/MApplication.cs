/// <summary>
/// Holds one shared instance, created when the type loads, whose profile other code reads and
/// writes.
/// </summary>
public class MApplication {

	public static MApplication instance = new MApplication();

	public Profile profile = new Profile();
}
