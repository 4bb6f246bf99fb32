/// <summary>
/// Integer grid position plus rotation, with value equality over all three fields.
/// </summary>
public struct PosRot
{
    public int x;
    public int y;
    public int rot;

    public PosRot(int x, int y, int rot)
    {
        this.x = x;
        this.y = y;
        this.rot = rot;
    }

    public static bool SameLocation(PosRot a, PosRot b)
    {
        // Ignores rot.
        return (a.x == b.x && a.y == b.y);
    }

    public override bool Equals(object o)
    {
        try
        {
            // A non-PosRot or null argument throws on the unboxing cast, which is caught and
            // returned as false.
            return (this == (PosRot)o);
        }
        catch
        {
            return false;
        }
    }

    public override int GetHashCode()
    {
        // Equal values give equal hashes, but XOR also makes (1,2,0) and (2,1,0) match.
        return this.x ^ this.y ^ this.rot;
    }

    public static bool operator ==(PosRot a, PosRot b)
    {
        return a.x == b.x && a.y == b.y && a.rot == b.rot;
    }

    public static bool operator !=(PosRot a, PosRot b)
    {
        return a.x != b.x || a.y != b.y || a.rot != b.rot;
    }
}
