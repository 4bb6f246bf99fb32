#:project ../src/Scripts.csproj
// Plays the engine's part: sets the screen, makes GlobalSingleton's object, runs one frame and prints
// what the scripts compute. Run: dotnet run example/Program.cs -- HEIGHT DPI T
using System.Globalization;
using UnityEngine;

Screen.height = int.Parse(args[0]);
Screen.dpi = float.Parse(args[1], CultureInfo.InvariantCulture);
new GameObject().AddComponent<GlobalSingleton>();
GlobalScripts.BroadcastToAll("Update");

PosRot a = new PosRot(1, 2, 0);
PosRot b = new PosRot(1, 2, 90);
Console.WriteLine("ScaleForLowRes: " + GlobalScripts.ScaleForLowRes());
Console.WriteLine("EaseInOut: " + GlobalScripts.EaseInOut(float.Parse(args[2], CultureInfo.InvariantCulture)));
Console.WriteLine("StandardDefinition: " + GlobalScripts.StandardDefinition());
Console.WriteLine("isDeviceMusicPlaying: " + iOSBridge.isDeviceMusicPlaying());
Console.WriteLine("(1,2,0) == (1,2,90): " + (a == b));
Console.WriteLine("SameLocation: " + PosRot.SameLocation(a, b));
