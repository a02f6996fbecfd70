/// <summary>
/// Holder of the current level number, reached through Main.Sington().GetUserData().
/// </summary>
public class UserData {
	public int nowlevel;
}
