/// <summary>
/// Maps one-letter license-type codes to display labels. The public constants hold the codes, and
/// GetLicenseTypeString switches on those same constants to pick the label, so adding a type needs
/// both a constant and a matching case.
/// </summary>
public class License
{


  public const string RETAIL_LICENSE = "R";
  public const string SHAREWARE_LICENSE = "H";
  public const string BUNDLED_LICENSE = "B";
  public const string UPGRADE_LICENSE = "U";
  public const string COMP_UPGRADE_LICENSE = "C";
  public const string DOWNGRADE_LICENSE = "D";
  public const string RESERVED_LICENSE = "V";
  public const string TIME_LIMITED_LICENSE = "T";
  public const string MULTILICENSE_LICENSE = "M";
  public const string FREE_LICENSE = "F";
  public const string OEM_LICENSE = "O";
  public const string SUBSCRIPTION_LICENSE = "S";
  public const string CAL_LICENSE = "A";

  /// <summary>
  /// Returns the license type description corresponding to the license type passed as parameter.
  /// </summary>
  public static string GetLicenseTypeString(string licenseType)
  {
    // An empty code returns an empty label before the switch; the default branch gives the same
    // result for any code not listed, so callers cannot tell empty from unknown.
    if(licenseType.Length == 0)
    {
      return("");
    }
    // A switch on a string matches exactly and is case-sensitive, so "r" falls to default and
    // yields "" rather than "Retail".
    switch(licenseType)
    {
      case RETAIL_LICENSE:
        return("Retail");
      case SHAREWARE_LICENSE:
        return("Shareware");
      case BUNDLED_LICENSE:
        return("Bundled");
      case UPGRADE_LICENSE:
        return("Upgrade");
      case COMP_UPGRADE_LICENSE:
        return("Comp. upgrade");
      case DOWNGRADE_LICENSE:
        return("Downgrade");
      case RESERVED_LICENSE:
        return("Reserved");
      case TIME_LIMITED_LICENSE:
        return("Time limited");
      case MULTILICENSE_LICENSE:
        return("Multilicense");
      case FREE_LICENSE:
        return("Free");
      case OEM_LICENSE:
        return("OEM");
      case SUBSCRIPTION_LICENSE:
        return("Subscription");
      case CAL_LICENSE:
        return("CAL");
      default:
        return("");
    }
  }


}
