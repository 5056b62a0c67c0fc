namespace MITETOR.classes
{
    /// <summary>The result of checking whether a person has the courses a course requires before it.</summary>
    public enum predecessorCheckState
    {
        notRelevant,
        noPredecessorCheck,
        noPredecessorsInDatabase,
        predecessorsReached,
        predecessorsNotReached,
        predecessorMissing,
        notFinished,
        FinishedButNotPassed,
        ConditionMet,
        PreDecessorCheckNeeded_NotAllHavePassedWarning,
        PreDecessorCheckNeeded_OneOrMoreNotFound,
        PreDecessorCheckNeeded_Exam_Not_Found
    }
}
