/// <summary>
/// Holds a PlayerPrefs key that the tests set to 1 for full listener volume.
/// </summary>
public class PPs {
	public const string PPAUDIO_TOGGLE = "PPAUDIO_TOGGLE";
}
