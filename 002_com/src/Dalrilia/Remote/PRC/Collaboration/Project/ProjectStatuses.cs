/*
 * Implicit values 0 to 4, one step per 25 percent: FiftyPercentCompleted is 2, and 2 times 25
 * gives 50.
 */
namespace Dalrilia.Remote.PRC.Collaboration.Project
{
    /// <summary>Individual Project Status levels.</summary>
    public enum ProjectStatuses
    {
        NotStarted,                                // 0%
        TwentyFivePercentCompleted,                // 25% complete
        FiftyPercentCompleted,                     // 50% complete
        SeventyFivePercentCompleted,               // 75% complete
        Completed                                  // 100% complete
    }
}
