/*
 * Sends each request and reply of the message layer through RoundTrip, imported statically from
 * Wire, and asserts that set members read back equal and nested constructs come back as their
 * exact classes. Members left unset are checked against their defaults, which for the one-member
 * enums is that member. Messages with list members are built with new and then filled through the
 * lists the messages create themselves. Where a list holds elements its message does not name, the
 * concrete types are passed to RoundTrip as extra arguments. No state is shared between tests;
 * each Fact builds its own messages.
 */
using System;
using System.Collections.Generic;
using AutoMate.Constructs.v11;
using AutoMate.Constructs.v11.Licensing;
using AutoMate.Messages.WCF;
using Xunit;
using static AutoMate.Messages.Tests.Wire;

namespace AutoMate.Messages.Tests
{
    /// <summary>
    /// One exchange a job: the request and reply are built with values set, sent across and read
    /// back with every member intact
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// Every request member gets a non-default value, so a member dropped on the way would read
        /// back as null, false or zero and fail the tuple check.
        /// </summary>
        [Fact]
        public void AuthenticateAClient()
        {
            // ClientType is FullAPI, the third member rather than the zero MMC, so reading it back
            // shows the enum value itself crossed and was not just defaulted.
            AuthenticateRequestMessage request = RoundTrip(new AuthenticateRequestMessage
            {
                ClientType = ClientType.FullAPI, ClientName = "Console", ClientID = "c-1",
                Username = "ann", Password = "pw", AttemptRegistration = true, License = "lic",
                ClientVersion = "11.1", OSUser = "DOMAIN\\ann", UTCHourOffset = 5,
                UTCMinuteOffset = 30, DST = true
            });
            Assert.Equal(ClientType.FullAPI, request.ClientType);
            // The eleven other request members are packed into one ValueTuple on each side; tuple
            // equality compares element by element, so one mismatch fails and the message shows
            // both whole tuples.
            Assert.Equal(("Console", "c-1", "ann", "pw", true, "lic", "11.1", "DOMAIN\\ann", 5, 30, true),
                (request.ClientName, request.ClientID, request.Username, request.Password, request.AttemptRegistration,
                    request.License, request.ClientVersion, request.OSUser, request.UTCHourOffset, request.UTCMinuteOffset, request.DST));

            // AuthenticationResultCode stays unset here; the two constructs have no members, so
            // only their classes are checked.
            AuthenticateResponseMessage reply = RoundTrip(new AuthenticateResponseMessage
            {
                AgentName = "agent-7", AgentID = "a7", Version = 11,
                LicenseKeyInfo = new LicenseKeyInfo(), AgentProperties = new AgentPropertiesConstruct()
            });
            Assert.Equal(("agent-7", "a7", 11), (reply.AgentName, reply.AgentID, reply.Version));
            // Unknown is the only AuthenticationResult member and so its zero value, which the
            // unset field holds by default and which must survive the trip.
            Assert.Equal(AuthenticationResult.Unknown, reply.AuthenticationResultCode);
            // Assert.IsType demands the exact class, not a subclass, and returns the object cast
            // to it.
            Assert.IsType<LicenseKeyInfo>(reply.LicenseKeyInfo);
            Assert.IsType<AgentPropertiesConstruct>(reply.AgentProperties);
        }

        /// <summary>
        /// Each licensing step sends its request, then its reply; replies sent empty are compared
        /// with NONE, the sole and zero member of LicensingRequestResult and ActivationResult.
        /// </summary>
        [Fact]
        public void ActivateALicence()
        {
            // The request is built, round-tripped and read in one expression, since LicenseID is
            // its only member checked.
            Assert.Equal("L-1", RoundTrip(new ActivateLicenseRequestMessage { LicenseID = "L-1" }).LicenseID);
            ActivateLicenseResponseMessage activated = RoundTrip(new ActivateLicenseResponseMessage());
            Assert.Equal((LicensingRequestResult.NONE, ActivationResult.NONE),
                (activated.LicensingResult, activated.ActivationResult));

            // ActivationInfo and Email are both set and read back as one tuple.
            RemoteActivateLicenseRequestMessage remote = RoundTrip(new RemoteActivateLicenseRequestMessage
            {
                ActivationInfo = "1stPL-data", Email = "ann@example.org"
            });
            Assert.Equal(("1stPL-data", "ann@example.org"), (remote.ActivationInfo, remote.Email));
            Assert.Equal(ActivationResult.NONE, RoundTrip(new RemoteActivateLicenseResponseMessage()).ActivationResult);

            // Assert.NotNull only shows a message with nothing set can be written and read back
            // without error, which is all there is to check for it.
            Assert.NotNull(RoundTrip(new GetActivationDataRequestMessage()));
            Assert.Equal("packet", RoundTrip(new GetActivationDataResponseMessage { ActivationData = "packet" }).ActivationData);
        }

        /// <summary>
        /// Three request-reply pairs: applying a key, asking for a trial key by hardware ID, and
        /// reading key info.
        /// </summary>
        [Fact]
        public void ApplyALicenceKeyTrialKeyAndKeyInfo()
        {
            Assert.Equal("KEY-1", RoundTrip(new ApplyLicenseKeyRequestMessage { LicenseKey = "KEY-1" }).LicenseKey);
            // LicenseKeyInfos is added to straight after new, relying on the constructor to create
            // the list, as Init does in GetRecycleBinContentsResponseMessage.
            ApplyLicenseKeyResponseMessage applied = new ApplyLicenseKeyResponseMessage();
            applied.LicenseKeyInfos.Add(new LicenseKeyInfo());
            // Assert.Single fails on zero or several elements and returns the one element, which
            // Assert.IsType then checks, so count and class are proven in one line.
            Assert.IsType<LicenseKeyInfo>(Assert.Single(RoundTrip(applied).LicenseKeyInfos));

            Assert.Equal("HW-9", RoundTrip(new GetTrialLicenseKeyRequestMessage { HardwareID = "HW-9" }).HardwareID);
            Assert.Equal("TRIAL", RoundTrip(new GetTrialLicenseKeyResponseMessage { TrialLicenseKey = "TRIAL" }).TrialLicenseKey);

            Assert.NotNull(RoundTrip(new GetLicenseKeyInfoRequestMessage()));
            // TrialRequestNotice goes in the initializer and the list item after it, so the reply
            // carries both a string and a list member across.
            GetLicenseKeyInfoResponseMessage info = new GetLicenseKeyInfoResponseMessage { TrialRequestNotice = "Ask sales" };
            info.LicenseKeyInfos.Add(new LicenseKeyInfo());
            info = RoundTrip(info);
            Assert.Equal("Ask sales", info.TrialRequestNotice);
            Assert.IsType<LicenseKeyInfo>(Assert.Single(info.LicenseKeyInfos));
        }

        [Fact]
        public void DeactivateALicence()
        {
            // Remote deactivation is keyed by ActivationID; local deactivation takes no input and
            // answers with a verification code.
            Assert.Equal("act-3", RoundTrip(new DeactivateLicenseRequestMessage { ActivationID = "act-3" }).ActivationID);
            Assert.Equal(ActivationResult.NONE, RoundTrip(new DeactivateLicenseResponseMessage()).ActivationResult);
            Assert.NotNull(RoundTrip(new DeactivateLocalLicenseRequestMessage()));
            DeactivateLocalLicenseResponseMessage local = RoundTrip(new DeactivateLocalLicenseResponseMessage
            {
                DeactivationVerificationCode = "VC-42"
            });
            // DeactivationResult is never set, so NONE here is the default arriving beside the set
            // code, checked in the same tuple.
            Assert.Equal(("VC-42", ActivationResult.NONE), (local.DeactivationVerificationCode, local.DeactivationResult));
        }

        [Fact]
        public void LicensingAccount()
        {
            // Username and Password travel together and are read back as one tuple.
            GetAccountLicensesRequestMessage request = RoundTrip(new GetAccountLicensesRequestMessage { Username = "ann@example.org", Password = "pw" });
            Assert.Equal(("ann@example.org", "pw"), (request.Username, request.Password));
            // AccountLicenses gets two different element types, and the indexed checks need both
            // their order and exact classes to survive; unlike the credential replies, no extra
            // types are passed.
            GetAccountLicensesResponseMessage licenses = new GetAccountLicensesResponseMessage();
            licenses.AccountLicenses.Add(new LicenseActivationInfo());
            licenses.AccountLicenses.Add(new LicenseConstruct());
            licenses = RoundTrip(licenses);
            Assert.IsType<LicenseActivationInfo>(licenses.AccountLicenses[0]);
            Assert.IsType<LicenseConstruct>(licenses.AccountLicenses[1]);

            // RegistrationInfo is set explicitly and its class checked; the matching reply is sent
            // empty and read as NONE.
            Assert.IsType<RegistrationConstruct>(RoundTrip(new RegisterNewUserRequestMessage { RegistrationInfo = new RegistrationConstruct() }).RegistrationInfo);
            Assert.Equal(LicensingRequestResult.NONE, RoundTrip(new RegisterNewUserResponseMessage()).LicensingResult);
            Assert.Equal("pw", RoundTrip(new SignoutLicensingRequestMessage { Password = "pw" }).Password);
            Assert.Equal(LicensingRequestResult.NONE, RoundTrip(new SignoutLicensingResponseMessage()).LicensingResult);
        }

        [Fact]
        public void ValidateLicensing()
        {
            // The system validations request has nothing to set, so only its survival is checked.
            Assert.NotNull(RoundTrip(new GetSystemValidationsRequestMessage()));
            Assert.IsType<MainLicenseValidation>(RoundTrip(new GetSystemValidationsResponseMessage { MachineValidation = new MainLicenseValidation() }).MachineValidation);
            // RemoteMachineInfo and ComponentID are both set; the string is compared and the
            // nested construct checked by exact class.
            ValidateLicensingRequestMessage request = RoundTrip(new ValidateLicensingRequestMessage { RemoteMachineInfo = new MachineInfo(), ComponentID = "comp-1" });
            Assert.Equal("comp-1", request.ComponentID);
            Assert.IsType<MachineInfo>(request.RemoteMachineInfo);
            // MachineValidationInfos holds a single MainLicenseValidation, set and checked by
            // class like MachineValidation above.
            Assert.IsType<MainLicenseValidation>(RoundTrip(new ValidateLicensingResponseMessage { MachineValidationInfos = new MainLicenseValidation() }).MachineValidationInfos);
        }

        [Fact]
        public void ManageAgents()
        {
            // Only Action is set, yet Agent is checked by class below, so the test expects the
            // request to supply its own AgentConstruct and carry it across.
            ModifyAgentRequestMessage agent = RoundTrip(new ModifyAgentRequestMessage { Action = ActionType.Update });
            Assert.Equal(ActionType.Update, agent.Action);
            Assert.IsType<AgentConstruct>(agent.Agent);
            Assert.IsType<AgentConstruct>(RoundTrip(new ModifyAgentResponseMessage { Agent = new AgentConstruct() }).Agent);

            // AgentGroup is not set here either and is expected back as an AgentGroupConstruct.
            ModifyAgentGroupRequestMessage group = RoundTrip(new ModifyAgentGroupRequestMessage { Action = ActionType.Add });
            Assert.Equal(ActionType.Add, group.Action);
            Assert.IsType<AgentGroupConstruct>(group.AgentGroup);
            Assert.Equal(ActionType.Update, RoundTrip(new ModifyAgentGroupResponseMessage { Action = ActionType.Update }).Action);

            ModifyAgentPropertiesRequestMessage properties = RoundTrip(new ModifyAgentPropertiesRequestMessage
            {
                AgentProperties = new AgentPropertiesConstruct(), Action = ActionType.Update,
                AgentID = "a1", WorkflowID = "w1", ServerID = "s1"
            });
            // Action and the three IDs compare as one tuple, so a value landing in the wrong
            // member fails too.
            Assert.Equal((ActionType.Update, "a1", "w1", "s1"), (properties.Action, properties.AgentID, properties.WorkflowID, properties.ServerID));
            Assert.IsType<AgentPropertiesConstruct>(properties.AgentProperties);
            Assert.IsType<AgentPropertiesConstruct>(RoundTrip(new ModifyAgentPropertiesResponseMessage { AgentProperties = new AgentPropertiesConstruct() }).AgentProperties);

            // Two agents go in through AddRange; only the count is checked, as AgentConstruct has
            // no members to compare.
            GetAllAgentsResponseMessage all = new GetAllAgentsResponseMessage();
            all.Agents.AddRange(new[] { new AgentConstruct(), new AgentConstruct() });
            Assert.Equal(2, RoundTrip(all).Agents.Count);

            // Priority is left unset; the check expects Immediate, the only and zero
            // AgentUpgradePriority member.
            UpgradeAgentRequestMessage upgrade = RoundTrip(new UpgradeAgentRequestMessage
            {
                AgentID = "a1", MSIToExecute = "agent.msi", Username = "ann", Password = "pw"
            });
            Assert.Equal(("a1", AgentUpgradePriority.Immediate, "agent.msi", "ann", "pw"),
                (upgrade.AgentID, upgrade.Priority, upgrade.MSIToExecute, upgrade.Username, upgrade.Password));
            Assert.NotNull(RoundTrip(new UpgradeAgentResponseMessage()));
        }

        [Fact]
        public void AgentMessageQueue()
        {
            // A UTC time is sent; DateTime equality compares ticks only, so the check below holds
            // for the same instant whatever Kind is read back.
            DateTime checkedAt = new DateTime(2026, 12, 1, 8, 30, 0, DateTimeKind.Utc);
            QueryAgentMessageQueueRequestMessage query = RoundTrip(new QueryAgentMessageQueueRequestMessage { LastChecked = checkedAt, LastMessageID = "m-4" });
            Assert.Equal((checkedAt, "m-4"), (query.LastChecked, query.LastMessageID));

            // Each queued message kind has its own typed list and no extra types are passed; one
            // item per list means each must come back single.
            QueryAgentMessageQueueResponseMessage queue = new QueryAgentMessageQueueResponseMessage { LastMessageID = "m-9" };
            queue.RunProcessOnAgentRequestMessages.Add(new RunProcessOnAgentRequestMessage());
            queue.StopProcessOnAgentRequestMessages.Add(new StopProcessOnAgentRequestMessage());
            // This element carries a LicenseID, so the check below proves member values survive
            // inside list elements, not only the counts.
            queue.ActivateLicenseRequestMessages.Add(new ActivateLicenseRequestMessage { LicenseID = "L-2" });
            queue.GetActivationDataRequestMessages.Add(new GetActivationDataRequestMessage());
            queue.NotifyOfLicenseChangedRequestMessages.Add(new NotifyOfLicenseChangedRequestMessage());
            queue = RoundTrip(queue);
            Assert.Equal("m-9", queue.LastMessageID);
            Assert.Single(queue.RunProcessOnAgentRequestMessages);
            Assert.Single(queue.StopProcessOnAgentRequestMessages);
            Assert.Equal("L-2", Assert.Single(queue.ActivateLicenseRequestMessages).LicenseID);
            Assert.Single(queue.GetActivationDataRequestMessages);
            Assert.Single(queue.NotifyOfLicenseChangedRequestMessages);

            // Messages mixes two request classes in one list, so both concrete types go to
            // RoundTrip; the indexed checks then need order, class and LicenseID to survive.
            QueryAgentMessagesResponseMessage messages = new QueryAgentMessagesResponseMessage { LastMessageID = "m-10" };
            messages.Messages.Add(new StopProcessOnAgentRequestMessage());
            messages.Messages.Add(new ActivateLicenseRequestMessage { LicenseID = "L-3" });
            messages = RoundTrip(messages, typeof(StopProcessOnAgentRequestMessage), typeof(ActivateLicenseRequestMessage));
            Assert.Equal("m-10", messages.LastMessageID);
            Assert.IsType<StopProcessOnAgentRequestMessage>(messages.Messages[0]);
            Assert.Equal("L-3", Assert.IsType<ActivateLicenseRequestMessage>(messages.Messages[1]).LicenseID);
        }

        [Fact]
        public void BrowseTheRepository()
        {
            // Each browse reply gets one construct and is checked only for count, since the
            // constructs have no members to compare.
            GetAllFoldersResponseMessage folders = new GetAllFoldersResponseMessage();
            folders.Folders.Add(new AutomationObjectInfoConstruct());
            Assert.Single(RoundTrip(folders).Folders);
            GetAllRepositoryContentsResponseMessage repository = new GetAllRepositoryContentsResponseMessage();
            repository.Contents.Add(new AutomationObjectInfoConstruct());
            Assert.Single(RoundTrip(repository).Contents);

            // FolderID is the only input of the folder request.
            Assert.Equal("f-1", RoundTrip(new GetFolderContentsRequestMessage { FolderID = "f-1" }).FolderID);
            GetFolderContentsResponseMessage contents = new GetFolderContentsResponseMessage();
            contents.Contents.Add(new AutomationObjectInfoConstruct());
            Assert.Single(RoundTrip(contents).Contents);

            Assert.NotNull(RoundTrip(new GetRecycleBinContentsRequestMessage()));
            // Contents exists right after new because the constructor runs Init, so Add needs no
            // setup.
            GetRecycleBinContentsResponseMessage bin = new GetRecycleBinContentsResponseMessage();
            bin.Contents.Add(new SnapshotInfoConstruct());
            Assert.Single(RoundTrip(bin).Contents);
        }

        [Fact]
        public void Search()
        {
            // All nine search flags are set true: a flag lost on the way reads back false, bool's
            // default, and fails Assert.All. SearchType is set to 3 and compared as that number.
            SearchRequestMessage request = RoundTrip(new SearchRequestMessage
            {
                Query = "invoice", SearchWorkflows = true, SearchTasks = true, SearchConditions = true,
                SearchProcesses = true, SearchTaskAgents = true, SearchProcessAgents = true,
                SearchAgentGroups = true, SearchUsers = true, SearchUserGroups = true, SearchType = 3
            });
            Assert.Equal(("invoice", 3), (request.Query, request.SearchType));
            // Assert.All runs Assert.True on each flag and reports every failing item, not just
            // the first.
            Assert.All(new[] { request.SearchWorkflows, request.SearchTasks, request.SearchConditions, request.SearchProcesses,
                request.SearchTaskAgents, request.SearchProcessAgents, request.SearchAgentGroups, request.SearchUsers,
                request.SearchUserGroups }, Assert.True);

            // Results nest two levels, ObjectSearchResult items each holding SearchResult matches,
            // so the read-back walks down with Assert.Single at each level.
            ObjectSearchResult found = new ObjectSearchResult { ObjectInfo = new AutomationObjectInfoConstruct(), FolderPath = "/Tasks/Billing" };
            found.Matches.Add(new SearchResult { MatchingPropertyName = "Name", MatchingPropertyValue = "Invoice run", MatchingSearchTerm = "invoice" });
            SearchResponseMessage reply = new SearchResponseMessage();
            reply.Results.Add(found);
            // found is reassigned to the received copy, so every check below reads values that
            // crossed, not the instance sent.
            found = Assert.Single(RoundTrip(reply).Results);
            Assert.Equal("/Tasks/Billing", found.FolderPath);
            Assert.IsType<AutomationObjectInfoConstruct>(found.ObjectInfo);
            SearchResult match = Assert.Single(found.Matches);
            Assert.Equal(("Name", "Invoice run", "invoice"), (match.MatchingPropertyName, match.MatchingPropertyValue, match.MatchingSearchTerm));
        }

        [Fact]
        public void ModifyConstructs()
        {
            // Action goes in the initializer while Constructs is filled after construction; the
            // reply below is built the same way but only its list count is checked.
            ModifyConstructsRequestMessage constructs = new ModifyConstructsRequestMessage { Action = ActionType.Update };
            constructs.Constructs.Add(new AutomationConstruct());
            constructs = RoundTrip(constructs);
            Assert.Equal(ActionType.Update, constructs.Action);
            Assert.Single(constructs.Constructs);
            ModifyConstructsResponseMessage constructsReply = new ModifyConstructsResponseMessage { Action = ActionType.Add };
            constructsReply.Constructs.Add(new AutomationConstruct());
            Assert.Single(RoundTrip(constructsReply).Constructs);

            // ConstructInfos takes AutomationObjectInfoConstruct items; its reply has no list set
            // and is checked for Action only.
            ModifyConstructInfosRequestMessage infos = new ModifyConstructInfosRequestMessage { Action = ActionType.Update };
            infos.ConstructInfos.Add(new AutomationObjectInfoConstruct());
            Assert.Single(RoundTrip(infos).ConstructInfos);
            Assert.Equal(ActionType.Add, RoundTrip(new ModifyConstructInfosResponseMessage { Action = ActionType.Add }).Action);

            // The process request is sent with nothing set, yet Process is expected back as a
            // ProcessConstruct.
            Assert.IsType<ProcessConstruct>(RoundTrip(new ModifyProcessRequestMessage()).Process);
            Assert.Equal(ActionType.Update, RoundTrip(new ModifyProcessResponseMessage { Action = ActionType.Update, Process = new ProcessConstruct() }).Action);

            // Insert, the middle ActionType member, is used here, so this check tells it apart
            // from both Add and Update.
            ModifyWorkflowPropertiesRequestMessage workflow = RoundTrip(new ModifyWorkflowPropertiesRequestMessage
            {
                WorkflowProperties = new WorkflowPropertiesConstruct(), Action = ActionType.Insert, WorkflowID = "w1", ServerID = "s1"
            });
            Assert.Equal((ActionType.Insert, "w1", "s1"), (workflow.Action, workflow.WorkflowID, workflow.ServerID));
            Assert.IsType<WorkflowPropertiesConstruct>(workflow.WorkflowProperties);

            ModifyTaskPropertiesRequestMessage task = RoundTrip(new ModifyTaskPropertiesRequestMessage
            {
                TaskProperties = new TaskPropertiesConstruct(), Action = ActionType.Update,
                TaskID = "t1", AgentID = "a1", WorkflowID = "w1", ServerID = "s1"
            });
            // Action and four IDs compare in one tuple; TaskProperties is checked by class after.
            Assert.Equal((ActionType.Update, "t1", "a1", "w1", "s1"), (task.Action, task.TaskID, task.AgentID, task.WorkflowID, task.ServerID));
            Assert.IsType<TaskPropertiesConstruct>(task.TaskProperties);
            Assert.Equal(ActionType.Insert, RoundTrip(new ModifyTaskPropertiesResponseMessage { Action = ActionType.Insert }).Action);
        }

        [Fact]
        public void ImportAndRestorePackages()
        {
            // PackagesXml carries XML as plain strings; the check expects the same string back, so
            // the markup travels as text inside the message.
            ImportPackagesRequestMessage import = new ImportPackagesRequestMessage { FolderID = "f-1", IsPreviousVersion = true };
            import.PackagesXml.Add("<Package/>");
            import.ImportConflicts.Add(new ImportConflict());
            import = RoundTrip(import);
            // Assert.Single sits inside the actual tuple, so a wrong list count fails while that
            // tuple is built, before any comparison.
            Assert.Equal(("<Package/>", "f-1", true), (Assert.Single(import.PackagesXml), import.FolderID, import.IsPreviousVersion));
            Assert.Single(import.ImportConflicts);
            // The reply pairs a SanitizedTasks string with Packages and ImportConflicts lists,
            // each given one item.
            ImportPackagesResponseMessage imported = new ImportPackagesResponseMessage { SanitizedTasks = "Task A" };
            imported.Packages.Add(new PackageConstruct1100());
            imported.ImportConflicts.Add(new ImportConflict());
            imported = RoundTrip(imported);
            Assert.Equal("Task A", imported.SanitizedTasks);
            Assert.Single(imported.Packages);
            Assert.Single(imported.ImportConflicts);

            // The restore request carries the import request's members plus ConstructID and
            // SnapshotID, and its reply mirrors the import reply's lists.
            RestoreSnapshotRequestMessage restore = new RestoreSnapshotRequestMessage
            {
                FolderID = "f-2", IsPreviousVersion = true, ConstructID = "c-1", SnapshotID = "s-1"
            };
            restore.PackagesXml.Add("<Package/>");
            restore.ImportConflicts.Add(new ImportConflict());
            restore = RoundTrip(restore);
            Assert.Equal(("f-2", true, "c-1", "s-1"), (restore.FolderID, restore.IsPreviousVersion, restore.ConstructID, restore.SnapshotID));
            Assert.Single(restore.PackagesXml);
            Assert.Single(restore.ImportConflicts);
            RestoreSnapshotResponseMessage restored = new RestoreSnapshotResponseMessage();
            restored.Packages.Add(new PackageConstruct1100());
            restored.ImportConflicts.Add(new ImportConflict());
            restored = RoundTrip(restored);
            Assert.Single(restored.Packages);
            Assert.Single(restored.ImportConflicts);
        }

        [Fact]
        public void SnapshotsAndRevisions()
        {
            Assert.Equal("s-1", RoundTrip(new GetSnapshotRequestMessage { SnapshotID = "s-1" }).SnapshotID);
            Assert.IsType<SnapshotConstruct>(RoundTrip(new GetSnapshotResponseMessage { Snapshot = new SnapshotConstruct() }).Snapshot);
            // MinimumIndex 20 and PageSize 10 describe a page; only that both numbers survive is
            // checked, not how a server pages.
            GetSnapshotInfosRequestMessage page = RoundTrip(new GetSnapshotInfosRequestMessage { ConstructID = "c-1", MinimumIndex = 20, PageSize = 10 });
            Assert.Equal(("c-1", 20, 10), (page.ConstructID, page.MinimumIndex, page.PageSize));
            GetSnapshotInfosResponseMessage infos = new GetSnapshotInfosResponseMessage();
            infos.SnapshotInfos.Add(new SnapshotInfoConstruct());
            Assert.Single(RoundTrip(infos).SnapshotInfos);

            DeleteSnapshotRequestMessage delete = new DeleteSnapshotRequestMessage { ConstructID = "c-1" };
            delete.SnapshotIDs.Add("s-1");
            delete = RoundTrip(delete);
            // ConstructID and the lone snapshot ID compare in one tuple.
            Assert.Equal(("c-1", "s-1"), (delete.ConstructID, Assert.Single(delete.SnapshotIDs)));
            Assert.NotNull(RoundTrip(new DeleteSnapshotResponseMessage()));
            DeleteSnapshotsRequestMessage deleteMany = new DeleteSnapshotsRequestMessage();
            deleteMany.SnapshotIDs.AddRange(new[] { "s-1", "s-2" });
            // Assert.Equal compares the array and the received list element by element in order,
            // so s-1 must still precede s-2.
            Assert.Equal(new[] { "s-1", "s-2" }, RoundTrip(deleteMany).SnapshotIDs);
            DeleteSnapshotsResponseMessage notDeleted = new DeleteSnapshotsResponseMessage();
            // NotDeletedItems maps a snapshot ID to a reason; the lookup by key checks the pair
            // came back under the same key.
            notDeleted.NotDeletedItems.Add("s-2", "in use");
            Assert.Equal("in use", RoundTrip(notDeleted).NotDeletedItems["s-2"]);

            GetDifferenceReportRequestMessage difference = RoundTrip(new GetDifferenceReportRequestMessage { Snapshot1ID = "s-1", Snapshot2ID = "s-2" });
            Assert.Equal(("s-1", "s-2"), (difference.Snapshot1ID, difference.Snapshot2ID));
            Assert.Equal("<diff/>", RoundTrip(new GetDifferenceReportResponseMessage { DifferenceReport = "<diff/>" }).DifferenceReport);

            UpdateRevisionRequestMessage update = RoundTrip(new UpdateRevisionRequestMessage { Comments = "fixed", SnapshotID = "s-3", ConstructID = "c-1" });
            Assert.Equal(("fixed", "s-3", "c-1"), (update.Comments, update.SnapshotID, update.ConstructID));
            Assert.NotNull(RoundTrip(new UpdateRevisionResponseMessage()));
            // Only VersionTrimValue is set; VersioningBehaviorToTrim is compared with
            // NonVersioned, the sole and zero VersioningBehavior member.
            TrimRevisionRequestMessage trim = RoundTrip(new TrimRevisionRequestMessage { VersionTrimValue = 5 });
            Assert.Equal((VersioningBehavior.NonVersioned, 5), (trim.VersioningBehaviorToTrim, trim.VersionTrimValue));
            Assert.NotNull(RoundTrip(new TrimRevisionResponseMessage()));
        }

        [Fact]
        public void UsersGroupsAndPermissions()
        {
            // Both list replies get one item and are checked only for count.
            GetAllUsersResponseMessage users = new GetAllUsersResponseMessage();
            users.Users.Add(new UserConstruct());
            Assert.Single(RoundTrip(users).Users);
            GetAllUserGroupsResponseMessage groups = new GetAllUserGroupsResponseMessage();
            groups.UserGroups.Add(new UserGroupConstruct());
            Assert.Single(RoundTrip(groups).UserGroups);

            // As with agents, User is not set yet is expected back as a UserConstruct; Insert is
            // the Action checked.
            ModifyUserRequestMessage user = RoundTrip(new ModifyUserRequestMessage { Action = ActionType.Insert });
            Assert.Equal(ActionType.Insert, user.Action);
            Assert.IsType<UserConstruct>(user.User);
            Assert.IsType<UserConstruct>(RoundTrip(new ModifyUserResponseMessage { User = new UserConstruct() }).User);
            ModifyUserGroupRequestMessage group = RoundTrip(new ModifyUserGroupRequestMessage { Action = ActionType.Add });
            Assert.Equal(ActionType.Add, group.Action);
            Assert.IsType<UserGroupConstruct>(group.UserGroup);
            Assert.IsType<UserGroupConstruct>(RoundTrip(new ModifyUserGroupResponseMessage { UserGroup = new UserGroupConstruct() }).UserGroup);

            // The permission requests pair an Action with a list filled after construction; each
            // reply is checked only for its list count.
            ModifyApiPermissionsRequestMessage api = new ModifyApiPermissionsRequestMessage { Action = ActionType.Update };
            api.ApiPermissions.Add(new ApiPermissionsConstruct());
            api = RoundTrip(api);
            Assert.Equal(ActionType.Update, api.Action);
            Assert.Single(api.ApiPermissions);
            ModifyApiPermissionsResponseMessage apiReply = new ModifyApiPermissionsResponseMessage();
            apiReply.ApiPermissions.Add(new ApiPermissionsConstruct());
            Assert.Single(RoundTrip(apiReply).ApiPermissions);

            ModifyItemPermissionsRequestMessage items = new ModifyItemPermissionsRequestMessage { Action = ActionType.Update };
            items.ItemPermissions.Add(new ItemPermissionsConstruct());
            Assert.Single(RoundTrip(items).ItemPermissions);
            ModifyItemPermissionsResponseMessage itemsReply = new ModifyItemPermissionsResponseMessage();
            itemsReply.ItemPermissions.Add(new ItemPermissionsConstruct());
            Assert.Single(RoundTrip(itemsReply).ItemPermissions);

            ModifySystemPermissionsRequestMessage system = new ModifySystemPermissionsRequestMessage { Action = ActionType.Add };
            system.SystemPermissions.Add(new SystemPermissionsConstruct());
            system = RoundTrip(system);
            Assert.Equal(ActionType.Add, system.Action);
            Assert.Single(system.SystemPermissions);
            ModifySystemPermissionsResponseMessage systemReply = new ModifySystemPermissionsResponseMessage();
            systemReply.SystemPermissions.Add(new SystemPermissionsConstruct());
            Assert.Single(RoundTrip(systemReply).SystemPermissions);
        }

        [Fact]
        public void CredentialsAndVaultConnections()
        {
            // Credential is not set but is expected back as a CredentialConstruct;
            // RemoteConnections true is checked with Action.
            ModifyCredentialsRequestMessage credential = RoundTrip(new ModifyCredentialsRequestMessage { Action = ActionType.Update, RemoteConnections = true });
            Assert.Equal((ActionType.Update, true), (credential.Action, credential.RemoteConnections));
            Assert.IsType<CredentialConstruct>(credential.Credential);
            // The replies' ArrayLists declare no known type: the host hands the element types in.
            ModifyCredentialsResponseMessage credentials = new ModifyCredentialsResponseMessage { Action = ActionType.Insert };
            credentials.Credentials.Add(new CredentialConstruct());
            // Passing CredentialConstruct lets the reader turn the list item back into that class,
            // which Assert.IsType then confirms exactly.
            credentials = RoundTrip(credentials, typeof(CredentialConstruct));
            Assert.Equal(ActionType.Insert, credentials.Action);
            Assert.IsType<CredentialConstruct>(Assert.Single(credentials.Credentials));

            ModifyVaultConnectionsRequestMessage vault = RoundTrip(new ModifyVaultConnectionsRequestMessage { Action = ActionType.Update });
            Assert.Equal(ActionType.Update, vault.Action);
            Assert.IsType<VaultConnectionConstruct>(vault.VaultConnection);
            ModifyVaultConnectionsResponseMessage vaults = new ModifyVaultConnectionsResponseMessage { Action = ActionType.Insert };
            vaults.VaultConnections.Add(new VaultConnectionConstruct());
            // The vault reply needs VaultConnectionConstruct passed the same way for its
            // VaultConnections item.
            vaults = RoundTrip(vaults, typeof(VaultConnectionConstruct));
            Assert.Equal(ActionType.Insert, vaults.Action);
            Assert.IsType<VaultConnectionConstruct>(Assert.Single(vaults.VaultConnections));
        }

        [Fact]
        public void ServerSettingsAndMaintenance()
        {
            // Only Action and the migration flag are set, yet three property constructs are
            // checked by class, so the request is expected to supply them itself.
            ModifyServerPropertiesRequestMessage properties = RoundTrip(new ModifyServerPropertiesRequestMessage { Action = ActionType.Update, MigrateDataFromXmlToDatabase = true });
            Assert.Equal((ActionType.Update, true), (properties.Action, properties.MigrateDataFromXmlToDatabase));
            Assert.IsType<ServerPropertiesConstruct>(properties.ServerProperties);
            Assert.IsType<ExecutionServerPropertiesConstruct>(properties.ExecutionServerProperties);
            Assert.IsType<ManagementServerPropertiesConstruct>(properties.ManagementServerProperties);
            // The reply sets all three constructs explicitly and checks them only for being
            // present.
            ModifyServerPropertiesResponseMessage reply = RoundTrip(new ModifyServerPropertiesResponseMessage
            {
                Action = ActionType.Update, ServerProperties = new ServerPropertiesConstruct(),
                ExecutionServerProperties = new ExecutionServerPropertiesConstruct(),
                ManagementServerProperties = new ManagementServerPropertiesConstruct()
            });
            Assert.Equal(ActionType.Update, reply.Action);
            Assert.NotNull(reply.ServerProperties);
            Assert.NotNull(reply.ExecutionServerProperties);
            Assert.NotNull(reply.ManagementServerProperties);

            // The trim request is sent empty; TableToTrim reads Bleeding, the only and zero
            // TableToTrim member.
            Assert.Equal(TableToTrim.Bleeding, RoundTrip(new TrimLoggingTableRequestMessage()).TableToTrim);
            Assert.NotNull(RoundTrip(new TrimLoggingTableResponseMessage()));
            // TriggeringEnabled is set false on both request and reply and read back false.
            Assert.False(RoundTrip(new NotifyOfTriggeringToggleRequestMessage { TriggeringEnabled = false }).TriggeringEnabled);
            Assert.False(RoundTrip(new NotifyOfTriggeringToggleResponseMessage { TriggeringEnabled = false }).TriggeringEnabled);
        }

        [Fact]
        public void RunAndDebugWorkflows()
        {
            // Variables is a string dictionary set in the initializer; the five ID and name lists
            // are filled afterward with one item each.
            RunTasksRequestMessage run = new RunTasksRequestMessage { Variables = new Dictionary<string, string> { { "Region", "EU" } } };
            run.AgentIDs.Add("a1");
            run.AgentGroupIDs.Add("g1");
            run.TaskIDs.Add("t1");
            run.TaskNames.Add("Nightly");
            run.TaskPaths.Add("/Tasks/Nightly");
            run = RoundTrip(run);
            // The five single items are gathered in list order, so a value landing in the wrong
            // list breaks the array comparison.
            Assert.Equal(new[] { "a1", "g1", "t1", "Nightly", "/Tasks/Nightly" },
                new[] { Assert.Single(run.AgentIDs), Assert.Single(run.AgentGroupIDs), Assert.Single(run.TaskIDs),
                    Assert.Single(run.TaskNames), Assert.Single(run.TaskPaths) });
            // The variable is read back by key, so the dictionary entry must keep both key and
            // value.
            Assert.Equal("EU", run.Variables["Region"]);
            RunTasksResponseMessage ran = new RunTasksResponseMessage();
            ran.PathsOfNonuniqueTasks.Add("/Tasks/Twice");
            ran.InstanceIDs.Add("i-1");
            ran = RoundTrip(ran);
            // Both reply lists get one path or ID, compared as a tuple of their single items.
            Assert.Equal(("/Tasks/Twice", "i-1"), (Assert.Single(ran.PathsOfNonuniqueTasks), Assert.Single(ran.InstanceIDs)));

            Assert.Equal("w1", RoundTrip(new ResumeFailedWorkflowRequestMessage { WorkflowID = "w1" }).WorkflowID);
            Assert.NotNull(RoundTrip(new ResumeFailedWorkflowResponseMessage()));
            // The breakpoint request names a workflow instance and an item inside it, read back as
            // one tuple.
            AddWorkflowBreakpointRequestMessage breakpoint = RoundTrip(new AddWorkflowBreakpointRequestMessage { WorkflowInstanceID = "wi-1", WorkflowItemID = "item-2" });
            Assert.Equal(("wi-1", "item-2"), (breakpoint.WorkflowInstanceID, breakpoint.WorkflowItemID));
            Assert.Equal("p-1", RoundTrip(new GetReportForProcessRequestMessage { ProcessID = "p-1" }).ProcessID);
        }

        [Fact]
        public void ReadEvents()
        {
            // Each event reply gets one element and is checked by count, since the event
            // constructs have no members.
            GetLogEventsResponseMessage log = new GetLogEventsResponseMessage();
            log.GeneralEvents.Add(new GeneralEventConstruct());
            Assert.Single(RoundTrip(log).GeneralEvents);
            GetExecutedConstructsEventsResponseMessage executed = new GetExecutedConstructsEventsResponseMessage();
            executed.ExecutionEvents.Add(new ExecutionEventConstruct());
            Assert.Single(RoundTrip(executed).ExecutionEvents);
        }

        [Fact]
        public void SendAFile()
        {
            // Bytes holds 0, 1, 254 and 255, so low and high byte values both cross; Base64Bytes
            // is a separate string member compared only as text.
            SendFileFragmentRequestMessage fragment = RoundTrip(new SendFileFragmentRequestMessage
            {
                Bytes = new byte[] { 0, 1, 254, 255 }, Base64Bytes = "AAH+/w==", FragmentID = 2, TotalFragments = 3,
                FileID = "file-1", Filename = "agent.msi", FragmentChecksum = "ab12", FileChecksum = "cd34"
            });
            // Assert.Equal on two byte arrays compares contents in order, not references.
            Assert.Equal(new byte[] { 0, 1, 254, 255 }, fragment.Bytes);
            // The fragment numbers and checksums are compared only as values; nothing here checks
            // a checksum against the bytes.
            Assert.Equal(("AAH+/w==", 2L, 3L, "file-1", "agent.msi", "ab12", "cd34"),
                (fragment.Base64Bytes, fragment.FragmentID, fragment.TotalFragments, fragment.FileID, fragment.Filename,
                    fragment.FragmentChecksum, fragment.FileChecksum));
            // The fragment reply has no members set and is checked only for surviving.
            Assert.NotNull(RoundTrip(new SendFileFragmentResponseMessage()));
        }
    }
}
