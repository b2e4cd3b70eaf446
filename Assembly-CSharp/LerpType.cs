/// <summary>
/// Selects between quadratic in-out and quadratic out interpolation curves.
/// </summary>
public enum LerpType
{
    QuadraticInOut,
    QuadraticOut,
}
