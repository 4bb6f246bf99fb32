/*
 * NUnit checks of the scripts, run on the engine stub. Screen fields and the stub's object list
 * are static, so values and objects from earlier tests persist into later ones.
 */
using NUnit.Framework;
using UnityEngine;

public class ScriptsTests
{
    /// <summary>
    /// Private Ping still counts, since the stub finds methods by reflection.
    /// </summary>
    class Receiver : MonoBehaviour
    {
        public int calls;

        void Ping()
        {
            calls++;
        }
    }

    /// <summary>
    /// The 0.25 case expects (1 - cos(0.25π)) / 2 ≈ 0.1464466; out-of-range inputs expect 0 or 1.
    /// </summary>
    [TestCase(-1f, 0f)]
    [TestCase(0.25f, 0.1464466f)]
    [TestCase(2f, 1f)]
    public void EaseInOutClampsAndEases(float t, float expected)
    {
        Assert.That(GlobalScripts.EaseInOut(t), Is.EqualTo(expected).Within(1e-5f));
    }

    [TestCase(600, 300f, 1.5f)]
    [TestCase(900, 300f, 1.0f)]
    [TestCase(600, 0f, 1.5f)]
    public void ScaleForLowResReadsTheLastFrame(int height, float dpi, float expected)
    {
        Screen.height = height;
        Screen.dpi = dpi;
        // Awake runs inside AddComponent; the Update broadcast then supplies the frame
        // ScaleForLowRes is expected to read.
        new GameObject().AddComponent<GlobalSingleton>();
        GlobalScripts.BroadcastToAll("Update");
        Assert.That(GlobalScripts.ScaleForLowRes(), Is.EqualTo(expected));
    }

    [Test]
    public void BroadcastToAllReachesRootAndChildOnce()
    {
        GameObject root = new GameObject();
        GameObject child = new GameObject();
        // Root's broadcast reaches the child; one call each means nothing visits the child twice.
        child.transform.parent = root.transform;
        Receiver a = root.AddComponent<Receiver>();
        Receiver b = child.AddComponent<Receiver>();
        new GameObject();
        GlobalScripts.BroadcastToAll("Ping");
        Assert.That(new[] { a.calls, b.calls }, Is.EqualTo(new[] { 1, 1 }));
    }

    [Test]
    public void PosRotComparesRotExceptForSameLocation()
    {
        PosRot a = new PosRot(1, 2, 0);
        PosRot b = new PosRot(1, 2, 90);
        Assert.That(a == b, Is.False);
        Assert.That(a != b, Is.True);
        Assert.That(PosRot.SameLocation(a, b), Is.True);
        Assert.That(a.Equals(new PosRot(1, 2, 0)), Is.True);
        Assert.That(a.Equals(null), Is.False);
    }

    [Test]
    public void OffIOSNoMusicAndNoStandardDefinition()
    {
        Assert.That(iOSBridge.isDeviceMusicPlaying(), Is.False);
        Assert.That(GlobalScripts.StandardDefinition(), Is.False);
    }
}
