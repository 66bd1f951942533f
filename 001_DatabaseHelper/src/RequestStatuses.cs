public enum RequestStatuses
{
    /// <summary>
    /// none is the default value of the enum, so an unset status reads as none.
    /// </summary>
    none,
    /// <summary>
    /// The trailing underscore avoids the reserved word new.
    /// </summary>
    new_,
    waiting,
    processed,
    resolved,
    reopened,
    refused,
    canceled,
    accepted,
}
