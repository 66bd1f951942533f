/*
 * Holds one request-type record: its key, name, code, description and remarks.
 */
using System;

// RDO

public struct RDO_THDRequestType
{
    public Int64 tHDRequestType_PK;
    public string requestTypeName;
    public string requestTypeCode;
    public string description;
    public string remarks;
}
