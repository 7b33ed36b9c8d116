/// <summary>
/// Game state shared by the level scenes.
/// </summary>
public class GeneralGame
{
	/// <summary>
	/// Set by ScoreManager once the loaded level reaches its target score. Static, so it can be
	/// read without a reference to any component.
	/// </summary>
	public static bool gameComplete;
}
