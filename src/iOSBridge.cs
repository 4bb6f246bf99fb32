/*
 * Asks the native iOS layer whether device music is playing.
 */
using System.Runtime.InteropServices;
using UnityEngine;

public class iOSBridge {
	[DllImport("__Internal")]
	private static extern bool _IsMusicPlaying();
	
	public static bool isDeviceMusicPlaying() {
		// The native symbol exists only in iOS player builds.
		if (Application.platform != RuntimePlatform.IPhonePlayer) 
			return false;
		
		return _IsMusicPlaying();
	}
}
