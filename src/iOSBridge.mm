// Native side of iOSBridge.cs, built by Unity's iOS build only: whether other audio (the device's music) plays.
#import <AVFoundation/AVFoundation.h>

extern "C" bool _IsMusicPlaying()
{
    return [AVAudioSession sharedInstance].otherAudioPlaying;
}
