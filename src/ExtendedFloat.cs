/// <summary>
/// Float tolerance checks: a value within eps of zero, or two values within eps of each other,
/// count as zero or equal, with the bounds themselves excluded.
/// </summary>
public static class ExtendedFloat
{
    public const float eps = 1e-6f;

    public static bool IsZero(this float delta)
    {
        return delta < eps && delta > -eps;
    }

    public static bool IsEqual(this float lhs, float rhs)
    {
        float d = lhs - rhs;
        return d < eps && d > -eps;
    }
}
