using System.Runtime.Serialization;

namespace AutoMate.Constructs.v11.Licensing
{
    /// <summary>
    /// Result from the licensing provider
    /// </summary>
    public enum LicensingRequestResult
    {
        NONE
    }

    /// <summary>
    /// Result of an activation or deactivation
    /// </summary>
    public enum ActivationResult
    {
        NONE
    }

    /// <summary>
    /// Info about a license key
    /// </summary>
    [DataContract]
    public class LicenseKeyInfo
    {
    }

    /// <summary>
    /// Info about a license activation
    /// </summary>
    [DataContract]
    public class LicenseActivationInfo
    {
    }

    /// <summary>
    /// A license of an account
    /// </summary>
    [DataContract]
    public class LicenseConstruct
    {
    }

    /// <summary>
    /// Validation of a machine's license
    /// </summary>
    [DataContract]
    public class MainLicenseValidation
    {
    }

    /// <summary>
    /// Info about a machine asking for licensing
    /// </summary>
    [DataContract]
    public class MachineInfo
    {
    }

    /// <summary>
    /// Registration of a new licensing user
    /// </summary>
    [DataContract]
    public class RegistrationConstruct
    {
    }
}
