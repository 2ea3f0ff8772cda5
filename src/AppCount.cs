using UnityEngine;

/// <summary>
/// Counts the app's launches in the int pref "GLC" and holds the chosen language for
/// LanguageLoader: LanguageSelected (1 English, 2 Spanish, 3 Portuguese) and LanguageChanged,
/// the flag that makes LanguageLoader write that language on its next Update.
/// </summary>
public class AppCount : MonoBehaviour
{
 public static int LanguageSelected;
 public static bool LanguageChanged;

    void Start()
	{
	   PlayerPrefs.SetInt("GLC",PlayerPrefs.GetInt("GLC")+1);
	}
}
