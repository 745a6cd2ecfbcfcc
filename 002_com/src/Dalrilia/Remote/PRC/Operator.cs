/*
 * Comparison codes: Equals through IsNotEmpty run from 1 to 10, and In is 13.
 */
namespace Dalrilia.Remote.PRC
{
    public enum Operator
    {
        In = 13,
        Equals = 1,
        NotEquals = 2,
        LessThan = 3,
        GreaterThan = 4,
        LessThanOrEquals = 5,
        GreaterThanOrEquals = 6,
        Contains = 7,
        DoesNotContain = 8,
        IsEmpty = 9,
        IsNotEmpty = 10,
    }
}
