/// <summary>
/// Singleton that holds one UserData for the whole process, created when the type is initialized.
/// </summary>
public class Main {
	static Main sington = new();
	UserData userData = new();

	public static Main Sington() => sington;

	public UserData GetUserData() => userData;
}
