/// <summary>
/// Request states valued 0 to 8; every later member is an alias of one of these, so New, Created
/// and NOVY all equal new_, and ToString may return any alias.
/// </summary>
public enum RequestStatuses
{
    none,
    new_,
    waiting,
    processed,
    resolved,
    reopened,
    refused,
    canceled,
    accepted,
    // The names the pages use.
    New = new_, Created = new_, Waiting = waiting, Processed = processed, Resolved = resolved, Reopened = reopened, Refused = refused, None = none,
    NOVY = new_, STORNOVANY = canceled, AKCEPTOVAN = accepted, UKONCENY = resolved, OPETOVNE_OTEVREN = reopened, NOT_SPECIFIED = none,
    UserCaseClosed = resolved, UserCaseCanceled = canceled, UserCaseClosedVerified = accepted,
}
