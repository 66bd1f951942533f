using System;
using System.Management;

/// <summary>Values of Windows Management Instrumentation classes.</summary>
public static class WmiQueryHelper
{
    /// <summary>The property of the class's first instance as text; empty when WMI or the value is not there.</summary>
    public static string GetWmiClassValue(string className, string propertyName)
    {
        try
        {
            using (ManagementClass management = new ManagementClass(className))
            using (ManagementObjectCollection instances = management.GetInstances())
            {
                foreach (ManagementBaseObject instance in instances)
                {
                    object value = instance[propertyName];
                    return value == null ? string.Empty : value.ToString();
                }
            }
        }
        catch (Exception ex)
        {
            Logger.Write(className, ex.Message);
        }
        return string.Empty;
    }
}
