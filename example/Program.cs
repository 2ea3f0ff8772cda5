// Does the engine's part for one launch: creates the components, calls their Start, then
// Update for frames, and saves the prefs on quit. An optional argument is a language chosen
// in the options menu (1 English, 2 Spanish, 3 Portuguese).
using System.Reflection;
using UnityEngine;

var loader = new LanguageLoader { IndexSize = 58 };
var appCount = new AppCount();

// The engine finds Start and Update by reflection, whatever their access.
void Call(object component, string method) =>
    component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(component, null);

Call(loader, "Start");
Call(appCount, "Start");
Call(loader, "Update");

if (args.Length > 0)
{
    AppCount.LanguageSelected = int.Parse(args[0]);
    AppCount.LanguageChanged = true;
    Call(loader, "Update");
}

PlayerPrefs.Save();
