using System.Runtime.Serialization;

namespace AutoMate.Constructs.v11
{
    /// <summary>
    /// An agent
    /// </summary>
    [DataContract]
    public class AgentConstruct
    {
    }

    /// <summary>
    /// A group of agents
    /// </summary>
    [DataContract]
    public class AgentGroupConstruct
    {
    }

    /// <summary>
    /// Properties of an agent
    /// </summary>
    [DataContract]
    public class AgentPropertiesConstruct
    {
    }

    /// <summary>
    /// Permissions of an API user
    /// </summary>
    [DataContract]
    public class ApiPermissionsConstruct
    {
    }

    /// <summary>
    /// An automation construct
    /// </summary>
    [DataContract]
    public class AutomationConstruct
    {
    }

    /// <summary>
    /// Info about a repository object
    /// </summary>
    [DataContract]
    public class AutomationObjectInfoConstruct
    {
    }

    /// <summary>
    /// A credential
    /// </summary>
    [DataContract]
    public class CredentialConstruct
    {
    }

    /// <summary>
    /// An event of an executed construct
    /// </summary>
    [DataContract]
    public class ExecutionEventConstruct
    {
    }

    /// <summary>
    /// Properties of an execution server
    /// </summary>
    [DataContract]
    public class ExecutionServerPropertiesConstruct
    {
    }

    /// <summary>
    /// A logged event
    /// </summary>
    [DataContract]
    public class GeneralEventConstruct
    {
    }

    /// <summary>
    /// A conflict found while importing a package
    /// </summary>
    [DataContract]
    public class ImportConflict
    {
    }

    /// <summary>
    /// Permissions on an item
    /// </summary>
    [DataContract]
    public class ItemPermissionsConstruct
    {
    }

    /// <summary>
    /// Properties of a management server
    /// </summary>
    [DataContract]
    public class ManagementServerPropertiesConstruct
    {
    }

    /// <summary>
    /// An imported or restored package
    /// </summary>
    [DataContract]
    public class PackageConstruct1100
    {
    }

    /// <summary>
    /// A process
    /// </summary>
    [DataContract]
    public class ProcessConstruct
    {
    }

    /// <summary>
    /// Properties of a server
    /// </summary>
    [DataContract]
    public class ServerPropertiesConstruct
    {
    }

    /// <summary>
    /// A snapshot of a construct
    /// </summary>
    [DataContract]
    public class SnapshotConstruct
    {
    }

    /// <summary>
    /// Info about a snapshot
    /// </summary>
    [DataContract]
    public class SnapshotInfoConstruct
    {
    }

    /// <summary>
    /// System permissions
    /// </summary>
    [DataContract]
    public class SystemPermissionsConstruct
    {
    }

    /// <summary>
    /// Properties of a task
    /// </summary>
    [DataContract]
    public class TaskPropertiesConstruct
    {
    }

    /// <summary>
    /// A user
    /// </summary>
    [DataContract]
    public class UserConstruct
    {
    }

    /// <summary>
    /// A group of users
    /// </summary>
    [DataContract]
    public class UserGroupConstruct
    {
    }

    /// <summary>
    /// A vault connection
    /// </summary>
    [DataContract]
    public class VaultConnectionConstruct
    {
    }

    /// <summary>
    /// Properties of a workflow
    /// </summary>
    [DataContract]
    public class WorkflowPropertiesConstruct
    {
    }
}
