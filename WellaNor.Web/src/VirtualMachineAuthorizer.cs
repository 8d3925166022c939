/*
 * Works out once, at construction, which actions one user may take on one machine, as a flag set
 * plus a map from workflow event names to flags. The constructor captures the user, the clock and
 * the group name, and then BuildMachineAuthorizedActionList combines machine state, type, managed
 * and component flags, group-scoped roles ("group|task") and "__menusecurity_" template
 * properties. The CanPerformAction overloads answer later queries: direct flag tests, event names
 * through the map, reclaim events through a set built lazily from the request's workflow state,
 * and MachineOperation through role and display-state matching. Changing the public properties
 * afterwards does not rebuild the stored flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Security.Principal;
using WellaNor.ManagementModel;
using WellaNor.Common.Enums;
using WellaNor.VMPS.Model;
using Request = WellaNor.ManagementModel.Request;
using VirtualMachine = WellaNor.ManagementModel.VirtualMachine;

namespace WellaNor.Web
{
  public sealed class VirtualMachineAuthorizer
  {
    public const string MasterWorkflowName = "VMPSMasterWorkflow32";

    /// <summary>
    /// Bitwise set in which each granted action is OR'd.
    /// </summary>
    private MachineAction userAllowedActions;
    /// <summary>
    /// Filled only for managed machines, with master-workflow events that passed their filters; a
    /// repeated event name overwrites the earlier entry.
    /// </summary>
    private Dictionary<string, MachineAction> userEventToActionMap = new Dictionary<string, MachineAction>();
    /// <summary>
    /// Stays null until the first Reclaim query, which needs Request to be set with a WorkflowID
    /// value.
    /// </summary>
    private HashSet<string> reclaimActionSet;
    /// <summary>
    /// Read from VirtualMachineExt in the constructor and used to build the "group|task" role
    /// names.
    /// </summary>
    private string groupName;
    public VirtualMachine VirtualMachine { get; set; }
    public IPrincipal User { get; set; }
    public DateTime Now { get; set; }
    public Request Request { get; set; }

    /// <summary>
    /// CurrentTask overrides VirtualMachineState, so a machine with state "On" and task "Rebooting"
    /// reports "Rebooting".
    /// </summary>
    public string CurrentVMState
    {
      get
      {
        if (this.VirtualMachine == null)
          return string.Empty;

        return this.VirtualMachine.CurrentTask ?? this.VirtualMachine.VirtualMachineState;
      }
    }

    /// <summary>
    /// These state lists are matched against CurrentVMState with default string equality, which is
    /// ordinal and case-sensitive.
    /// </summary>
    public static readonly List<string> ActiveStates = new List<string>()
    {
      "On", "Off", "Active", "Expired"
    };

    public static readonly List<string> LeasedStates = new List<string>()
    {
      "On", "Off", "TurningOn", "TurningOff", "Suspending", "ShuttingDown", "Rebooting", "Resetting", "InstallTools", "Expired"
    };

    public static readonly List<string> RemoteConsoleStates = new List<string>()
    {
      "On", "TurningOn", "TurningOff", "Rebooting", "ShuttingDown"
    };

    /// <summary>
    /// Request is assigned after the two-argument constructor has already built the action flags,
    /// so it affects only Reclaim queries.
    /// </summary>
    public VirtualMachineAuthorizer(IPrincipal user, VirtualMachine vm, Request request)
      : this(user, vm)
    {
      this.Request = request;
    }

    /// <summary>
    /// vm must be non-null, because it is dereferenced for the group name before any null checks in
    /// the helpers.
    /// </summary>
    public VirtualMachineAuthorizer(IPrincipal user, VirtualMachine vm)
    {
      User = user;
      // Captured once, so the expiry checks all compare against the same instant.
      Now = DateTime.Now;
      VirtualMachine = vm;
      groupName = vm.VirtualMachineExt.GroupName;
      BuildMachineAuthorizedActionList();
    }

    public bool CanPerformAction(MachineAction action)
    {
      // A combined flag value passes only when every one of its bits has been granted.
      return ((userAllowedActions & action) == action);
    }

    public bool CanPerformAction(WorkflowEvent action)
    {
      return this.CanPerformAction(action, BuildTagType.Push);
    }

    public bool CanPerformAction(WorkflowEvent action, BuildTagType buildTag)
    {
      return this.CanPerformAction(action.Name, buildTag);
    }

    /// <summary>
    /// Push, Pull and Event share the map, so an event that was filtered out, or any event on an
    /// unmanaged machine, returns false.
    /// </summary>
    public bool CanPerformAction(string actionName, BuildTagType buildTag)
    {
      switch (buildTag)
      {
        case BuildTagType.Push:
        case BuildTagType.Pull:
        case BuildTagType.Event:
          MachineAction action;
          if (!this.userEventToActionMap.TryGetValue(actionName, out action))
            return false;

          return this.CanPerformAction(action);
        case BuildTagType.Reclaim:
          if (this.reclaimActionSet == null)
            this.BuildReclaimActionSet();

          return this.reclaimActionSet.Contains(actionName);
        default:
          return false;
      }
    }

    /// <summary>
    /// DisplayStates is matched as a case-insensitive "[state]" substring; with "[On][Off]" and the
    /// state "Off", "[off]" is found and the check passes, while an empty DisplayStates allows
    /// every state.
    /// </summary>
    public bool CanPerformAction(MachineOperation machineOperation)
    {
      return ManagementModelSecurity.IsUserInRole(this.User, machineOperation.TaskName)
        && (string.IsNullOrEmpty(machineOperation.DisplayStates)
          || machineOperation.DisplayStates.ToLower().Contains(string.Format("[{0}]", this.CurrentVMState.ToLower())));
    }

    /// <summary>
    /// A machine with no expiry is never archived; otherwise it is archived once Expires lies
    /// before the captured Now.
    /// </summary>
    public bool IsVMArchived()
    {
      if (this.VirtualMachine == null)
        return false;

      if (!this.VirtualMachine.Expires.HasValue)
        return false;
      return this.VirtualMachine.Expires.Value < Now;
    }

    public bool IsVMActive()
    {
      if (this.VirtualMachine == null)
        return false;

      return VirtualMachineAuthorizer.ActiveStates.Contains(this.CurrentVMState);
    }

    /// <summary>
    /// Destruction adds ExpireDays of grace to the expiry: with Expires at T and ExpireDays 7, this
    /// is true once Now passes T plus 7 days.
    /// </summary>
    public bool IsVMDestroyed()
    {
      if (this.VirtualMachine == null)
        return false;

      if (!this.VirtualMachine.Expires.HasValue)
        return false;
      return (this.VirtualMachine.Expires.Value.AddDays(this.VirtualMachine.ExpireDays) < Now);
    }

    private bool IsVMLeased()
    {
      if (this.VirtualMachine == null)
        return false;

      return VirtualMachineAuthorizer.LeasedStates.Contains(this.CurrentVMState);
    }

    private bool IsRemoteState()
    {

      if (this.VirtualMachine == null)
      {
        return false;
      }
      return VirtualMachineAuthorizer.RemoteConsoleStates.Contains(this.CurrentVMState);
    }

    private bool IsUserOwner()
    {
      if (this.VirtualMachine == null)
        return false;

      // Plain string equality, so the owner name and the identity name must match in case.
      return this.VirtualMachine.VirtualMachineExt.UserName == this.User.Identity.Name;
    }

    private bool IsUserGroupManager()
    {
      // Without a group there is no group-scoped role to test.
      if (groupName == null)
        return false;

      var manageAnyGroupVirtualMachineTask = GetGroupScopedTaskName(groupName, "Manage Any Group Virtual Machine");
      return User.IsInRole(manageAnyGroupVirtualMachineTask);
    }

    private bool IsUserSupportUser()
    {
      if (this.VirtualMachine == null)
        return false;

      // groupName may be null here; string.Format renders null as empty, so the role tested is
      // "|Operate On Behalf Of User".
      return User.IsInRole(this.GetGroupScopedTaskName(groupName, "Operate On Behalf Of User"));
    }

    private bool IsUserEnterpriseAdmin()
    {
      // Enterprise admin is a global role, not a group-scoped one.
      return User.IsInRole("Manage Hosts");
    }

   
    /// <summary>
    /// Keeps the user events of the request's workflow in its current request state; Close, Notify
    /// and Resubmit are added only for enterprise admins, and all other event names are added
    /// unconditionally.
    /// </summary>
    private void BuildReclaimActionSet()
    {
      this.reclaimActionSet = new HashSet<string>();
      var visibleReclaimWorkflowStateEvents = ManagementModelCache.GetWorkflowStateEvents().Where(wse => wse.WorkflowInfo.WorkflowID == this.Request.WorkflowID.Value && wse.StateName == this.Request.RequestState && wse.UserEvent).ToList();
      foreach (var workflowStateEvent in visibleReclaimWorkflowStateEvents)
      {
        switch (workflowStateEvent.EventName)
        {
          case "Close":
          case "Notify":
          case "Resubmit":
            {
              // The continue moves on to the next workflow event, skipping the Add.
              if (!this.IsUserEnterpriseAdmin())
                continue;

              this.reclaimActionSet.Add(workflowStateEvent.EventName);
            }
            break;
          default:
            {
              this.reclaimActionSet.Add(workflowStateEvent.EventName);
            }
            break;
        }
      }
    }

    /// <summary>
    /// For example, ("Sales", "Finalize Virtual Machine") gives "Sales|Finalize Virtual Machine".
    /// </summary>
    private string GetGroupScopedTaskName(string GroupName, string Task)
    {
      return string.Format("{0}|{1}", GroupName, Task);
    }

    /// <summary>
    /// Order matters: the connect flags must be set before the SSL/VD collision step and before the
    /// workflow loop, whose VdiRegister case reads ConnectVMViaVD from userAllowedActions.
    /// </summary>
    private void BuildMachineAuthorizedActionList()
    {
      userAllowedActions = MachineAction.None;


      var isUserGroupManager = this.IsUserGroupManager();
      var isUserEnterpriseAdmin = this.IsUserEnterpriseAdmin();
      var machineType = this.VirtualMachine.MachineTypeT;
      var isKvmHost = this.VirtualMachine.VirtualMachineExt.EndpointInterfaceType == "Kvm";

      // A managed machine gets exactly one of Active or Archived, depending on whether its state
      // is in ActiveStates.
      if (this.VirtualMachine.IsManaged)
      {
        if (this.IsVMActive())
          userAllowedActions |= MachineAction.Active;
        else
          userAllowedActions |= MachineAction.Archived;

        // The connect menus default to visible when the template lacks the property.
        var showConnect = this.IsCustomActionPermittedByTemplate("__menusecurity_connect", true);
        var showConnectVdi = this.IsCustomActionPermittedByTemplate("__menusecurity_connectVdi", true);
        if (machineType != MachineTypeT.Cluster)
        {
          if (this.CurrentVMState == "On")
          {
            if (showConnect && this.VirtualMachine.MachineTypeT != MachineTypeT.Container && !this.IsPropertyPresentInVirtualMachine("Machine.SSH"))
            {
              // An unknown guest OS family, or one starting with "Win" in any case, qualifies.
              if (string.IsNullOrEmpty(this.VirtualMachine.GuestOSFamily) || this.VirtualMachine.GuestOSFamily.StartsWith("Win", StringComparison.InvariantCultureIgnoreCase))
                userAllowedActions |= MachineAction.ConnectVmViaSSL;
            }
          }
          if (AppSettings.ShowConnectUsingSsh && this.CurrentVMState == "On")
          {
            if (showConnect && this.IsPropertyPresentInVirtualMachine("Machine.SSH"))
              userAllowedActions |= MachineAction.ConnectVMViaSsh;
          }

          if (showConnectVdi && !isKvmHost && this.IsVMLeased() && this.IsPropertyPresentInVirtualMachine("VirtualMachine.VDI.Type"))
            userAllowedActions |= MachineAction.ConnectVMViaVD;

          if (this.CurrentVMState == "On")
          {
            // When both SSL and VD connect are granted, SSL is dropped, and ICA replaces it if
            // ShowConnectUsingIca is on.
            if (showConnect && (userAllowedActions & (MachineAction.ConnectVmViaSSL | MachineAction.ConnectVMViaVD)) == (MachineAction.ConnectVmViaSSL | MachineAction.ConnectVMViaVD))
            {
              userAllowedActions &= ~(MachineAction.ConnectVmViaSSL);

              if (AppSettings.ShowConnectUsingIca)
                userAllowedActions |= MachineAction.ConnectVmViaIca;
            }
          }

          if (showConnect && this.IsRemoteState() && this.VirtualMachine.MachineTypeT == MachineTypeT.Container && this.VirtualMachine.IsComponent)
            userAllowedActions |= MachineAction.ConnectHostRemoteConsole;

          if (showConnectVdi)
          {
            if (isKvmHost && this.IsRemoteState())
              userAllowedActions |= MachineAction.ConnectHostVdiConsole;
          }
        }

        // Extending the lease needs the owner of a non-component machine whose expiry is set and
        // not yet passed, and which is not disposing or expired.
        if (this.IsUserOwner() && !this.VirtualMachine.IsComponent)
        {
          if (this.VirtualMachine.Expires.HasValue && !this.IsVMArchived() && this.CurrentVMState != "Disposing" && this.CurrentVMState != "Expired")
            userAllowedActions |= MachineAction.ExtendLease;
        }

        if (!this.VirtualMachine.IsComponent && this.IsVMLeased() && this.User.IsInRole(GetGroupScopedTaskName(groupName, "Change Machine Lease")))
          userAllowedActions |= MachineAction.EditLease;

        if (this.CurrentVMState == "Expired" && this.User.IsInRole(GetGroupScopedTaskName(groupName, "Finalize Virtual Machine")))
          userAllowedActions |= MachineAction.FinalizeMachine;

        // Cluster membership editing needs a hypervisor blueprint, "__menusecurity_joinvc" set to
        // true, the "On" state, and one of the three elevated roles.
        if (this.IsHypervisor() && this.HostIsAvailableToJoinCluster() && this.CurrentVMState == "On")
        {
          if (this.IsUserEnterpriseAdmin() || this.IsUserGroupManager() || this.IsUserSupportUser())
            userAllowedActions |= MachineAction.EditClusterMembership;
        }
      }

      // For unmanaged physical machines, a Cisco UCS endpoint gets the console when a service
      // profile DN exists and registration otherwise; other endpoints get both.
      if (isUserGroupManager && machineType == MachineTypeT.Physical && !this.VirtualMachine.IsManaged)
      {
        if (this.VirtualMachine.VirtualMachineExt.EndpointInterfaceType == "CiscoUcs")
        {
          if (this.VirtualMachine.VirtualMachineProperties.Any(p => p.PropertyName == "Cisco.ServiceProfile.Dn"))
            userAllowedActions |= MachineAction.VirtualConsole;
          else
            userAllowedActions |= MachineAction.RegisterHost;
        }
        else
        {
          userAllowedActions |= MachineAction.RegisterHost;
          userAllowedActions |= MachineAction.VirtualConsole;
        }
      }

      // The default is false here, so non-elevated users need the template property set to "true".
      if (machineType == MachineTypeT.Cluster && this.IsCustomActionPermittedByTemplate("__menusecurity_addmachines"))
      {
        userAllowedActions |= MachineAction.AddClusterMember;
      }

      if (isUserGroupManager || isUserEnterpriseAdmin)
      {
        if (machineType == MachineTypeT.Physical)
        {
          userAllowedActions |= MachineAction.EditHostDetails;
        }
      }

      // Group managers get Active whether or not the machine is managed.
      if (isUserGroupManager)
      {
        userAllowedActions |= MachineAction.ChangeUserGroup;
        userAllowedActions |= MachineAction.Active;
      }

      if (isUserEnterpriseAdmin && !this.VirtualMachine.IsComponent && !this.VirtualMachine.IsMissing && this.VirtualMachine.IsManaged)
        userAllowedActions |= MachineAction.JoinClusterMember;

      if (machineType == MachineTypeT.Virtual && this.User.IsInRole("Register Virtual Machine"))
      {
        userAllowedActions |= MachineAction.RegisterVm;
      }

      if (ManagementModelCache.GetAppAppearance().EnableSnapshotManagement && !this.VirtualMachine.IsMissing && this.IsCustomActionPermittedByTemplate("__menusecurity_snapshotmanagement"))
      {
        if (this.CurrentVMState == "On" || this.CurrentVMState == "Off")
        {
          if (this.VirtualMachine.VirtualMachineExt.EndpointInterfaceType == "vSphere")
            userAllowedActions |= MachineAction.ManageSnapshots;
        }
      }

      // In these reconfigure states, cancelling needs a machine that is not missing, but
      // change-request access does not.
      if (this.CurrentVMState == "Reconfigure.WaitingForRetry" || this.CurrentVMState == "Reconfigure.WaitingForExecution" || this.CurrentVMState == "Reconfigure.Scheduled")
      {
        if (!this.VirtualMachine.IsMissing)
          userAllowedActions |= MachineAction.CancelReconfigure;

        userAllowedActions |= MachineAction.AccessChangeRequest;
      }

      if (this.CurrentVMState == "Reconfigure.WaitingForApproval" || this.CurrentVMState == "Reconfigure.QueuedForOwner")
      {
        userAllowedActions |= MachineAction.AccessChangeRequest;
      }

      if (this.VirtualMachine.IsManaged)
      {
        // When the current state has no user events in the master workflow, the "Provisioning"
        // events are used instead; for example, a state with no entries falls back to
        // Provisioning's list.
        var matchingWorkflowStateEvents = ManagementModelCache.GetWorkflowStateEvents()
          .Where(wse => wse.WorkflowInfo.WorkflowName == VirtualMachineAuthorizer.MasterWorkflowName && wse.StateName == this.CurrentVMState && wse.UserEvent).ToList();

        if (matchingWorkflowStateEvents.Count == 0)
          matchingWorkflowStateEvents = ManagementModelCache.GetWorkflowStateEvents().Where(wse => wse.WorkflowInfo.WorkflowName == VirtualMachineAuthorizer.MasterWorkflowName && wse.StateName == "Provisioning" && wse.UserEvent).ToList();

        foreach (var workflowStateEvent in matchingWorkflowStateEvents)
        {
          // Each case either skips the event with continue or assigns a flag; None leaves both the
          // set and the map untouched.
          MachineAction action = MachineAction.None;
          switch (workflowStateEvent.EventName)
          {
            case "Destroy":
              {
                // && binds tighter than ||, so these are three separate skip conditions: a
                // component container, a busy machine that is not missing, or a denied template
                // flag.
                if (this.VirtualMachine.MachineTypeT == MachineTypeT.Container && this.VirtualMachine.IsComponent
                  || this.VirtualMachine.CurrentTask != null && !this.VirtualMachine.IsMissing
                  || !this.IsCustomActionPermittedByTemplate("__menusecurity_destroy"))
                  continue;

                action = MachineAction.Destroy;
                break;
              }
            case "Turn Off":
              {
                // Turn Off applies only in the Paused or On state, and Turn On below only in
                // Paused or Off.
                if ((this.CurrentVMState != "Paused" && this.CurrentVMState != "On")
                  || this.VirtualMachine.IsMissing
                  || !this.IsCustomActionPermittedByTemplate("__menusecurity_turnoff"))
                  continue;

                action = MachineAction.TurnOff;
                break;
              }
            case "Turn On":
              {
                if ((this.CurrentVMState != "Paused" && this.CurrentVMState != "Off")
                  || this.VirtualMachine.IsMissing
                  || !this.IsCustomActionPermittedByTemplate("__menusecurity_turnon"))
                  continue;

                action = MachineAction.TurnOn;
                break;
              }

            case "Shutdown":
              {
                if (this.VirtualMachine.IsMissing || !this.IsCustomActionPermittedByTemplate("__menusecurity_turnoff"))
                  continue;

                action = MachineAction.Shutdown;
                break;
              }
            case "Reset":
              {
                // Reset and Reboot need both the turn-off and the turn-on template permissions.
                if (this.VirtualMachine.IsMissing || !this.IsCustomActionPermittedByTemplate("__menusecurity_turnoff") || !this.IsCustomActionPermittedByTemplate("__menusecurity_turnon"))
                  continue;

                action = MachineAction.Reset;
                break;
              }

            case "Reboot":
              {
                if (this.VirtualMachine.IsMissing || !this.IsCustomActionPermittedByTemplate("__menusecurity_turnoff") || !this.IsCustomActionPermittedByTemplate("__menusecurity_turnon"))
                  continue;

                action = MachineAction.Reboot;
                break;
              }

            case "Suspend":
              {
                // Suspend is limited to virtual and container machines.
                if ((machineType != MachineTypeT.Virtual && machineType != MachineTypeT.Container)
                  || this.VirtualMachine.IsMissing
                  || !this.IsCustomActionPermittedByTemplate("__menusecurity_turnoff"))
                  continue;


                action = MachineAction.Suspend;
                break;
              }

            case "Reprovision":
              {
                if ((this.VirtualMachine.MachineTypeT != MachineTypeT.Virtual && this.VirtualMachine.MachineTypeT != MachineTypeT.Physical)
                  || isKvmHost
                  || !this.IsCustomActionPermittedByTemplate("__menusecurity_reprovision"))
                  continue;

                action = MachineAction.Reprovision;
                break;
              }

            case "Expire":
              {
                if (this.VirtualMachine.IsComponent
                  || (this.VirtualMachine.MachineTypeT != MachineTypeT.Virtual && this.VirtualMachine.MachineTypeT != MachineTypeT.Container)
                  || this.IsVMArchived()
                  || !this.IsCustomActionPermittedByTemplate("__menusecurity_expire"))
                  continue;



                action = MachineAction.Expire;
                break;
              }

            case "Change Lease":
              {
                if (this.VirtualMachine.IsComponent
                  || !this.IsVMActive()
                  || this.User.IsInRole(GetGroupScopedTaskName(groupName, "Change Machine Lease")))
                  continue;

                action = MachineAction.ChangeLease;
                break;
              }

            case "VdiRegister":
            case "VdiUnregister":
              {
                // This depends on ConnectVMViaVD having been set earlier in the build.
                if (!userAllowedActions.HasFlag(MachineAction.ConnectVMViaVD)
                  || (!isUserGroupManager && !isUserEnterpriseAdmin && !this.IsUserSupportUser())
                  || (this.VirtualMachine.MachineTypeT == MachineTypeT.Container))
                  continue;

                action = MachineAction.WorkflowAction;
                break;
              }

            // Both spellings of the event name map to the same check.
            case "InstallTools":
            case "Install Tools":
              {
                if (!isUserGroupManager
                  || (this.VirtualMachine.MachineTypeT != MachineTypeT.Virtual && this.VirtualMachine.MachineTypeT != MachineTypeT.Container)
                  || (this.VirtualMachine.IsMissing || isKvmHost))
                  continue;

                action = MachineAction.WorkflowAction;
                break;
              }

            default:
              {
                // If the workflow action is missing from parsed model, we assume it is allowed to display.
                action |= MachineAction.WorkflowAction;
                break;
              }
          }
          // The flag goes into the set and the map together, so flag checks and event-name checks
          // stay consistent.
          if (action != MachineAction.None)
          {
            userAllowedActions |= action;
            this.userEventToActionMap[workflowStateEvent.EventName] = action;
          }
        }
      }
    }     

    #region Helpers

    /// <summary>
    /// Elevated users bypass the template. For others, bool.TryParse sets the result to false on
    /// failure, so a property value such as "yes" yields false even when defaultValue is true.
    /// </summary>
    private bool IsCustomActionPermittedByTemplate(string hiddenPropertyName, bool defaultValue = false)
    {
      if (IsUserEnterpriseAdmin() || IsUserGroupManager() || IsUserSupportUser())
        return true;      

      var templateProperty = this.VirtualMachine.VirtualMachineTemplate.VirtualMachineTemplateProperties.Where(vmtp => vmtp.PropertyName == hiddenPropertyName).FirstOrDefault();
      var isPermitted = defaultValue;
      if (templateProperty != null)
        bool.TryParse(templateProperty.PropertyValue, out isPermitted);

      return isPermitted;
    }

    private bool HostIsAvailableToJoinCluster()
    {
      // The property must exist and equal "True" in any case; if it is absent, the host is not
      // available.
      var templateProperty = this.VirtualMachine.VirtualMachineTemplate.VirtualMachineTemplateProperties.Where(vmtp => vmtp.PropertyName == "__menusecurity_joinvc").FirstOrDefault();
      if (templateProperty != null)
        return templateProperty.PropertyValue.Equals(true.ToString(), StringComparison.OrdinalIgnoreCase);

      return false;
    }

    private bool IsHypervisor()
    {
      return this.VirtualMachine.BlueprintTypeT == BlueprintTypeT.Hypervisor;
    }

    private bool IsPropertyPresentInVirtualMachine(string propertyName)
    {
      // The name matches in any case, and a property with an empty value counts as absent.
      return this.VirtualMachine.VirtualMachineProperties.Any(p => p.PropertyName.Equals(propertyName, StringComparison.OrdinalIgnoreCase)
        && !string.IsNullOrEmpty(p.PropertyValue));
    }
    #endregion
  }
}
