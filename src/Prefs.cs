/*
 * Holds constant key strings; UnlockLevel's stored text differs from its field name.
 */
using UnityEngine;

public class Prefs
{
	public const string CurrentLevel="CurrentLevel";
	public const string UnlockLevel="LevelToActive";
	public const string Tutorial="Tutorial";
}
