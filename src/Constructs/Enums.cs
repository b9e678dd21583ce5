namespace AutoMate.Constructs.v11
{
    /// <summary>
    /// What a modify message does with its construct; Add is the zero value a missing Action
    /// arrives as
    /// </summary>
    public enum ActionType
    {
        Add,
        Insert,
        Update
    }

    /// <summary>
    /// Kind of client that authenticates
    /// </summary>
    public enum ClientType
    {
        MMC,
        VanillaAPI,
        FullAPI
    }

    /// <summary>
    /// Authority that authenticated a client
    /// </summary>
    public enum AuthenticatingAuthority
    {
        Unknown
    }

    /// <summary>
    /// Outcome of an authentication
    /// </summary>
    public enum AuthenticationResult
    {
        Unknown
    }

    /// <summary>
    /// Logging table to trim
    /// </summary>
    public enum TableToTrim
    {
        Bleeding
    }

    /// <summary>
    /// Versioning behaviour of the revisions to trim
    /// </summary>
    public enum VersioningBehavior
    {
        NonVersioned
    }

    /// <summary>
    /// Part of the search criteria that a result matched
    /// </summary>
    public enum SearchTypes
    {
        Undefined
    }

    /// <summary>
    /// Type of a workflow breakpoint
    /// </summary>
    public enum BreakpointType
    {
        Undefined
    }

    /// <summary>
    /// Type of a construct or of a folder's contents
    /// </summary>
    public enum ConstructType
    {
        Undefined
    }

    /// <summary>
    /// Outcome of a run tasks request
    /// </summary>
    public enum RunTaskRequestResult_t
    {
        Undefined
    }
}
