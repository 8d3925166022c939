namespace Edm_EntityMappingGeneratedViews
{
    #region Contexts
    
    public sealed partial class ViewsForBaseEntitySets802EB7535DB61EA0C8A8E33A987E6A8B1A670F6FBA07919E0D7D3A460583E397 : System.Data.Mapping.EntityViewContainer
    {
        private System.Collections.Generic.KeyValuePair<string,string> GetView98()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2578);
            builder.Append("\r\n    SELECT VALUE -- Constructing HostReservationToStorages\r\n        [DynamicOp");
            builder.Append("s.ManagementModel.HostReservationToStorage](T1.HostReservationToStorage_HostRese");
            builder.Append("rvationToStorageID, T1.HostReservationToStorage_MaxVMsAttachedStorage, T1.HostRe");
            builder.Append("servationToStorage_ReservationPriority, T1.HostReservationToStorage_Enabled, T1.");
            builder.Append("HostReservationToStorage_MaxCapacity, T1.HostReservationToStorage_Flags, T1.Host");
            builder.Append("ReservationToStorage_IsFileLevelCloneEnabled) WITH \r\n        RELATIONSHIP(CREATE");
            builder.Append("REF(ManagementModelEntities.HostReservations, ROW(T1.[HostReservation_HostReserv");
            builder.Append("ationToStorage.HostReservation.HostReservationID]),[WellaNor.ManagementModel.H");
            builder.Append("ostReservation]),[WellaNor.ManagementModel.HostReservation_HostReservationToSt");
            builder.Append("orage],HostReservationToStorage,HostReservation) \r\n        RELATIONSHIP(CREATERE");
            builder.Append("F(ManagementModelEntities.HostToStorage, ROW(T1.[HostToStorage_HostReservationTo");
            builder.Append("Storage.HostToStorage.HostToStorageID]),[WellaNor.ManagementModel.HostToStorag");
            builder.Append("e]),[WellaNor.ManagementModel.HostToStorage_HostReservationToStorage],HostRese");
            builder.Append("rvationToStorage,HostToStorage) \r\n        RELATIONSHIP(CREATEREF(ManagementModel");
            builder.Append("Entities.HostStorageReservationPolicies, ROW(T1.[HostStorageReservationPolicy_Ho");
            builder.Append("stReservationToStorage.HostStorageReservationPolicy.HostStorageReservationPolicy");
            builder.Append("ID]),[WellaNor.ManagementModel.HostStorageReservationPolicy]),[WellaNor.Mana");
            builder.Append("gementModel.HostStorageReservationPolicy_HostReservationToStorage],HostReservati");
            builder.Append("onToStorage,HostStorageReservationPolicy) \r\n    FROM (\r\n        SELECT \r\n       ");
            builder.Append("     T.HostReservationToStorageID AS HostReservationToStorage_HostReservationToS");
            builder.Append("torageID, \r\n            T.MaxVMsAttachedStorage AS HostReservationToStorage_MaxV");
            builder.Append("MsAttachedStorage, \r\n            T.ReservationPriority AS HostReservationToStora");
            builder.Append("ge_ReservationPriority, \r\n            T.Enabled AS HostReservationToStorage_Enab");
            builder.Append("led, \r\n            T.MaxCapacity AS HostReservationToStorage_MaxCapacity, \r\n    ");
            builder.Append("        T.Flags AS HostReservationToStorage_Flags, \r\n            T.IsFileLevelCl");
            builder.Append("oneEnabled AS HostReservationToStorage_IsFileLevelCloneEnabled, \r\n            Tr");
            builder.Append("ue AS _from0, \r\n            T.HostReservationID AS [HostReservation_HostReservat");
            builder.Append("ionToStorage.HostReservation.HostReservationID], \r\n            T.HostToStorageID");
            builder.Append(" AS [HostToStorage_HostReservationToStorage.HostToStorage.HostToStorageID], \r\n  ");
            builder.Append("          T.HostStorageReservationPolicyID AS [HostStorageReservationPolicy_Host");
            builder.Append("ReservationToStorage.HostStorageReservationPolicy.HostStorageReservationPolicyID");
            builder.Append("]\r\n        FROM WellaNorManagementModelStoreContainer.HostReservationToStorage");
            builder.Append(" AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.HostReservationToStorages", builder.ToString());
        }
        
        private System.Collections.Generic.KeyValuePair<string,string> GetView99()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.ApprovalPolicies", "\r\n    SELECT VALUE -- Constructing ApprovalPolicies\r\n        [WellaNor.ManagementModel.ApprovalPolicy](T1.ApprovalPolicy_PolicyId, T1.ApprovalPolicy_PolicyName, T1.ApprovalPolicy_PolicyDescription, T1.ApprovalPolicy_GroupAdminApproval, T1.ApprovalPolicy_XmlConfiguration, T1.ApprovalPolicy_EmailOwner, T1.ApprovalPolicy_EmailApprover)\r\n    FROM (\r\n        SELECT \r\n            T.PolicyId AS ApprovalPolicy_PolicyId, \r\n            T.PolicyName AS ApprovalPolicy_PolicyName, \r\n            T.PolicyDescription AS ApprovalPolicy_PolicyDescription, \r\n            T.GroupAdminApproval AS ApprovalPolicy_GroupAdminApproval, \r\n            T.XmlConfiguration AS ApprovalPolicy_XmlConfiguration, \r\n            T.EmailOwner AS ApprovalPolicy_EmailOwner, \r\n            T.EmailApprover AS ApprovalPolicy_EmailApprover, \r\n            True AS _from0\r\n        FROM WellaNorManagementModelStoreContainer.ApprovalPolicy AS T\r\n    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string,string> GetView100()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.ManagementEndpoints", "\r\n    SELECT VALUE -- Constructing ManagementEndpoints\r\n        [WellaNor.ManagementModel.ManagementEndpoint](T1.ManagementEndpoint_ManagementEndpointID, T1.ManagementEndpoint_ManagementUri, T1.ManagementEndpoint_ManagementEndpointName, T1.ManagementEndpoint_ManagementEndpointDescription, T1.ManagementEndpoint_InterfaceType, T1.ManagementEndpoint_DataCollectionStatus, T1.ManagementEndpoint_VirtualDataCentreSkillId) WITH \r\n        RELATIONSHIP(CREATEREF(ManagementModelEntities.ConnectionCredentials, ROW(T1.[FK_ManagementEndpointCredential.ConnectionCredential.CredentialID]),[WellaNor.ManagementModel.ConnectionCredential]),[WellaNor.ManagementModel.FK_ManagementEndpointCredential],ManagementEndpoint,ConnectionCredential) \r\n    FROM (\r\n        SELECT \r\n            T.ManagementEndpointID AS ManagementEndpoint_ManagementEndpointID, \r\n            T.ManagementUri AS ManagementEndpoint_ManagementUri, \r\n            T.ManagementEndpointName AS ManagementEndpoint_ManagementEndpointName, \r\n            T.ManagementEndpointDescription AS ManagementEndpoint_ManagementEndpointDescription, \r\n            T.InterfaceType AS ManagementEndpoint_InterfaceType, \r\n            T.DataCollectionStatus AS ManagementEndpoint_DataCollectionStatus, \r\n            T.VirtualDataCentreSkillId AS ManagementEndpoint_VirtualDataCentreSkillId, \r\n            True AS _from0, \r\n            T.Credential_CredentialID AS [FK_ManagementEndpointCredential.ConnectionCredential.CredentialID]\r\n        FROM WellaNorManagementModelStoreContainer.ManagementEndpoints AS T\r\n    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string,string> GetView101()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2075);
            builder.Append("\r\n    SELECT VALUE -- Constructing PhysicalMachines\r\n        [WellaNor.Managem");
            builder.Append("entModel.PhysicalMachine](T1.PhysicalMachine_PhysicalMachineID, T1.PhysicalMachi");
            builder.Append("ne_AssetTag, T1.PhysicalMachine_Vendor, T1.PhysicalMachine_ProcessorCount, T1.Ph");
            builder.Append("ysicalMachine_MemoryInMB, T1.PhysicalMachine_DataCenter, T1.PhysicalMachine_Row,");
            builder.Append(" T1.PhysicalMachine_Rack, T1.PhysicalMachine_Slot, T1.PhysicalMachine_BiosVersio");
            builder.Append("n, T1.PhysicalMachine_Model, T1.PhysicalMachine_ServiceTag) WITH \r\n        RELAT");
            builder.Append("IONSHIP(CREATEREF(ManagementModelEntities.CostProfiles, ROW(T1.[FK_CostProfilePh");
            builder.Append("ysicalMachine.CostProfile.CostProfileID]),[WellaNor.ManagementModel.CostProfil");
            builder.Append("e]),[WellaNor.ManagementModel.FK_CostProfilePhysicalMachine],PhysicalMachines,");
            builder.Append("CostProfile) \r\n        RELATIONSHIP(CREATEREF(ManagementModelEntities.PhysicalCo");
            builder.Append("ntrollers, ROW(T1.PhysicalControllerPhysicalMachine_PhysicalController_PhysicalC");
            builder.Append("ontrollerID),[WellaNor.ManagementModel.PhysicalController]),[WellaNor.Manage");
            builder.Append("mentModel.PhysicalControllerPhysicalMachine],PhysicalMachine,PhysicalController)");
            builder.Append(" \r\n    FROM (\r\n        SELECT \r\n            T.PhysicalMachineID AS PhysicalMachi");
            builder.Append("ne_PhysicalMachineID, \r\n            T.AssetTag AS PhysicalMachine_AssetTag, \r\n  ");
            builder.Append("          T.Vendor AS PhysicalMachine_Vendor, \r\n            T.ProcessorCount AS ");
            builder.Append("PhysicalMachine_ProcessorCount, \r\n            T.MemoryInMB AS PhysicalMachine_Me");
            builder.Append("moryInMB, \r\n            T.DataCenter AS PhysicalMachine_DataCenter, \r\n          ");
            builder.Append("  T.[Row] AS PhysicalMachine_Row, \r\n            T.Rack AS PhysicalMachine_Rack, ");
            builder.Append("\r\n            T.Slot AS PhysicalMachine_Slot, \r\n            T.BiosVersion AS Phy");
            builder.Append("sicalMachine_BiosVersion, \r\n            T.Model AS PhysicalMachine_Model, \r\n    ");
            builder.Append("        T.ServiceTag AS PhysicalMachine_ServiceTag, \r\n            True AS _from0");
            builder.Append(", \r\n            T.CostProfileID AS [FK_CostProfilePhysicalMachine.CostProfile.Co");
            builder.Append("stProfileID], \r\n            T.PhysicalController_PhysicalControllerID AS Physica");
            builder.Append("lControllerPhysicalMachine_PhysicalController_PhysicalControllerID\r\n        FROM");
            builder.Append(" WellaNorManagementModelStoreContainer.PhysicalMachines AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.PhysicalMachines", builder.ToString());
        }
        
        private System.Collections.Generic.KeyValuePair<string,string> GetView102()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.Users", "\r\n    SELECT VALUE -- Constructing Users\r\n        [WellaNor.ManagementModel.User](T1.User_UserID, T1.User_UserName, T1.User_UserNameDescription) WITH \r\n        RELATIONSHIP(CREATEREF(ManagementModelEntities.ProvisioningGroups, ROW(T1.[ProvisioningGroup_Users.ProvisioningGroup.GroupID]),[WellaNor.ManagementModel.ProvisioningGroup]),[WellaNor.ManagementModel.ProvisioningGroup_Users],Users,ProvisioningGroup) \r\n    FROM (\r\n        SELECT \r\n            T.UserID AS User_UserID, \r\n            T.UserName AS User_UserName, \r\n            T.UserNameDescription AS User_UserNameDescription, \r\n            True AS _from0, \r\n            T.GroupID AS [ProvisioningGroup_Users.ProvisioningGroup.GroupID]\r\n        FROM WellaNorManagementModelStoreContainer.Users AS T\r\n    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string,string> GetView103()
        {
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2313);
            builder.Append("\r\n    SELECT VALUE -- Constructing StaticIPv4Addresses\r\n        [WellaNor.Mana");
            builder.Append("gementModel.StaticIPv4Address](T1.StaticIPv4Address_ID, T1.StaticIPv4Address_Hos");
            builder.Append("tname, T1.StaticIPv4Address_IPv4Address, T1.StaticIPv4Address_IPSortValue, T1.St");
            builder.Append("aticIPv4Address_StaticIPv4AddressState, T1.StaticIPv4Address_NetworkInterfaceCar");
            builder.Append("dOffset, T1.StaticIPv4Address_CreatedDate, T1.StaticIPv4Address_LastModifiedDate");
            builder.Append(") WITH \r\n        RELATIONSHIP(CREATEREF(ManagementModelEntities.StaticIPv4Networ");
            builder.Append("kProfiles, ROW(T1.[StaticIPv4NetworkProfile_StaticIPv4Address.StaticIPv4NetworkP");
            builder.Append("rofile.ID]),[WellaNor.ManagementModel.StaticIPv4NetworkProfile]),[WellaNor.M");
            builder.Append("anagementModel.StaticIPv4NetworkProfile_StaticIPv4Address],StaticIPv4Address,Sta");
            builder.Append("ticIPv4NetworkProfile) \r\n        RELATIONSHIP(CREATEREF(ManagementModelEntities.");
            builder.Append("StaticIPv4Ranges, ROW(T1.[StaticIPv4Range_StaticIPv4Address.StaticIPv4Range.ID])");
            builder.Append(",[WellaNor.ManagementModel.StaticIPv4Range]),[WellaNor.ManagementModel.Stati");
            builder.Append("cIPv4Range_StaticIPv4Address],StaticIPv4Address,StaticIPv4Range) \r\n        RELAT");
            builder.Append("IONSHIP(CREATEREF(ManagementModelEntities.VirtualMachines, ROW(T1.[VirtualMachin");
            builder.Append("e_StaticIPv4Address.VirtualMachine.VirtualMachineID]),[WellaNor.ManagementMode");
            builder.Append("l.VirtualMachine]),[WellaNor.ManagementModel.VirtualMachine_StaticIPv4Address]");
            builder.Append(",StaticIPv4Address,VirtualMachine) \r\n    FROM (\r\n        SELECT \r\n            T.");
            builder.Append("ID AS StaticIPv4Address_ID, \r\n            T.Hostname AS StaticIPv4Address_Hostna");
            builder.Append("me, \r\n            T.IPv4Address AS StaticIPv4Address_IPv4Address, \r\n            ");
            builder.Append("T.IPSortValue AS StaticIPv4Address_IPSortValue, \r\n            T.StaticIPv4Addres");
            builder.Append("sState AS StaticIPv4Address_StaticIPv4AddressState, \r\n            T.NetworkInter");
            builder.Append("faceCardOffset AS StaticIPv4Address_NetworkInterfaceCardOffset, \r\n            T.");
            builder.Append("CreatedDate AS StaticIPv4Address_CreatedDate, \r\n            T.LastModifiedDate A");
            builder.Append("S StaticIPv4Address_LastModifiedDate, \r\n            True AS _from0, \r\n          ");
            builder.Append("  T.StaticIPv4NetworkProfileID AS [StaticIPv4NetworkProfile_StaticIPv4Address.St");
            builder.Append("aticIPv4NetworkProfile.ID], \r\n            T.StaticIPv4RangeID AS [StaticIPv4Rang");
            builder.Append("e_StaticIPv4Address.StaticIPv4Range.ID], \r\n            T.VirtualMachineID AS [Vi");
            builder.Append("rtualMachine_StaticIPv4Address.VirtualMachine.VirtualMachineID]\r\n        FROM Dy");
            builder.Append("namicOpsManagementModelStoreContainer.StaticIPv4Address AS T\r\n    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.StaticIPv4Addresses", builder.ToString());
        }
        
        private System.Collections.Generic.KeyValuePair<string,string> GetView104()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.StaticIPv4NetworkProfiles", "\r\n    SELECT VALUE -- Constructing StaticIPv4NetworkProfiles\r\n        [WellaNor.ManagementModel.StaticIPv4NetworkProfile](T1.StaticIPv4NetworkProfile_ID, T1.StaticIPv4NetworkProfile_StaticIPv4NetworkProfileName, T1.StaticIPv4NetworkProfile_ProfileDescription, T1.StaticIPv4NetworkProfile_SubnetMaskIPv4, T1.StaticIPv4NetworkProfile_GatewayIPv4Address, T1.StaticIPv4NetworkProfile_PrimaryDNSIPv4Address, T1.StaticIPv4NetworkProfile_SecondaryDNSIPv4Address, T1.StaticIPv4NetworkProfile_DnsSuffix, T1.StaticIPv4NetworkProfile_DnsSearchSuffix, T1.StaticIPv4NetworkProfile_PrimaryWinsIPv4Address, T1.StaticIPv4NetworkProfile_SecondaryWinsIPv4Address, T1.StaticIPv4NetworkProfile_CreatedDate, T1.StaticIPv4NetworkProfile_LastModifiedDate)\r\n    FROM (\r\n        SELECT \r\n            T.ID AS StaticIPv4NetworkProfile_ID, \r\n            T.StaticIPv4NetworkProfileName AS StaticIPv4NetworkProfile_StaticIPv4NetworkProfileName, \r\n            T.ProfileDescription AS StaticIPv4NetworkProfile_ProfileDescription, \r\n            T.SubnetMaskIPv4 AS StaticIPv4NetworkProfile_SubnetMaskIPv4, \r\n            T.GatewayIPv4Address AS StaticIPv4NetworkProfile_GatewayIPv4Address, \r\n            T.PrimaryDNSIPv4Address AS StaticIPv4NetworkProfile_PrimaryDNSIPv4Address, \r\n            T.SecondaryDNSIPv4Address AS StaticIPv4NetworkProfile_SecondaryDNSIPv4Address, \r\n            T.DnsSuffix AS StaticIPv4NetworkProfile_DnsSuffix, \r\n            T.DnsSearchSuffix AS StaticIPv4NetworkProfile_DnsSearchSuffix, \r\n            T.PrimaryWinsIPv4Address AS StaticIPv4NetworkProfile_PrimaryWinsIPv4Address, \r\n            T.SecondaryWinsIPv4Address AS StaticIPv4NetworkProfile_SecondaryWinsIPv4Address, \r\n            T.CreatedDate AS StaticIPv4NetworkProfile_CreatedDate, \r\n            T.LastModifiedDate AS StaticIPv4NetworkProfile_LastModifiedDate, \r\n            True AS _from0\r\n        FROM WellaNorManagementModelStoreContainer.StaticIPv4NetworkProfile AS T\r\n    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string,string> GetView105()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.StaticIPv4Ranges", "\r\n    SELECT VALUE -- Constructing StaticIPv4Ranges\r\n        [WellaNor.ManagementModel.StaticIPv4Range](T1.StaticIPv4Range_ID, T1.StaticIPv4Range_StaticIPv4RangeName, T1.StaticIPv4Range_IPv4RangeDescription, T1.StaticIPv4Range_BeginIPv4Address, T1.StaticIPv4Range_EndIPv4Address, T1.StaticIPv4Range_CreatedDate, T1.StaticIPv4Range_LastModifiedDate) WITH \r\n        RELATIONSHIP(CREATEREF(ManagementModelEntities.StaticIPv4NetworkProfiles, ROW(T1.[StaticIPv4NetworkProfile_StaticIPv4Range.StaticIPv4NetworkProfile.ID]),[WellaNor.ManagementModel.StaticIPv4NetworkProfile]),[WellaNor.ManagementModel.StaticIPv4NetworkProfile_StaticIPv4Range],StaticIPv4Range,StaticIPv4NetworkProfile) \r\n    FROM (\r\n        SELECT \r\n            T.ID AS StaticIPv4Range_ID, \r\n            T.StaticIPv4RangeName AS StaticIPv4Range_StaticIPv4RangeName, \r\n            T.IPv4RangeDescription AS StaticIPv4Range_IPv4RangeDescription, \r\n            T.BeginIPv4Address AS StaticIPv4Range_BeginIPv4Address, \r\n            T.EndIPv4Address AS StaticIPv4Range_EndIPv4Address, \r\n            T.CreatedDate AS StaticIPv4Range_CreatedDate, \r\n            T.LastModifiedDate AS StaticIPv4Range_LastModifiedDate, \r\n            True AS _from0, \r\n            T.StaticIPv4NetworkProfileID AS [StaticIPv4NetworkProfile_StaticIPv4Range.StaticIPv4NetworkProfile.ID]\r\n        FROM WellaNorManagementModelStoreContainer.StaticIPv4Range AS T\r\n    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string,string> GetView106()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.ManagementEndpointProperties", "\r\n    SELECT VALUE -- Constructing ManagementEndpointProperties\r\n        [WellaNor.ManagementModel.ManagementEndpointProperty](T1.ManagementEndpointProperty_Name, T1.ManagementEndpointProperty_Value, T1.ManagementEndpointProperty_ManagementEndpointPropertyID, T1.ManagementEndpointProperty_Id, T1.ManagementEndpointProperty_IsHidden, T1.ManagementEndpointProperty_IsRuntime, T1.ManagementEndpointProperty_IsEncrypted) WITH \r\n        RELATIONSHIP(CREATEREF(ManagementModelEntities.ManagementEndpoints, ROW(T1.ManagementEndpointManagementEndpointProperty_ManagementEndpoint_ManagementEndpointID),[WellaNor.ManagementModel.ManagementEndpoint]),[WellaNor.ManagementModel.ManagementEndpointManagementEndpointProperty],ManagementEndpointProperty,ManagementEndpoint) \r\n    FROM (\r\n        SELECT \r\n            T.Name AS ManagementEndpointProperty_Name, \r\n            T.[Value] AS ManagementEndpointProperty_Value, \r\n            T.ManagementEndpointPropertyID AS ManagementEndpointProperty_ManagementEndpointPropertyID, \r\n            T.Id AS ManagementEndpointProperty_Id, \r\n            T.IsHidden AS ManagementEndpointProperty_IsHidden, \r\n            T.IsRuntime AS ManagementEndpointProperty_IsRuntime, \r\n            T.IsEncrypted AS ManagementEndpointProperty_IsEncrypted, \r\n            True AS _from0, \r\n            T.ManagementEndpointID AS ManagementEndpointManagementEndpointProperty_ManagementEndpoint_ManagementEndpointID\r\n        FROM WellaNorManagementModelStoreContainer.ManagementEndpointProperties AS T\r\n    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string,string> GetView107()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.PhysicalMachineProperties", "\r\n    SELECT VALUE -- Constructing PhysicalMachineProperties\r\n        [WellaNor.ManagementModel.PhysicalMachineProperty](T1.PhysicalMachineProperty_Name, T1.PhysicalMachineProperty_Value, T1.PhysicalMachineProperty_PhysicalMachinePropertyID) WITH \r\n        RELATIONSHIP(CREATEREF(ManagementModelEntities.PhysicalMachines, ROW(T1.PhysicalMachinePhysicalMachineProperty_PhysicalMachine_PhysicalMachineID),[WellaNor.ManagementModel.PhysicalMachine]),[WellaNor.ManagementModel.PhysicalMachinePhysicalMachineProperty],PhysicalMachineProperty,PhysicalMachine) \r\n    FROM (\r\n        SELECT \r\n            T.Name AS PhysicalMachineProperty_Name, \r\n            T.[Value] AS PhysicalMachineProperty_Value, \r\n            T.PhysicalMachinePropertyID AS PhysicalMachineProperty_PhysicalMachinePropertyID, \r\n            True AS _from0, \r\n            T.PhysicalMachineID AS PhysicalMachinePhysicalMachineProperty_PhysicalMachine_PhysicalMachineID\r\n        FROM WellaNorManagementModelStoreContainer.PhysicalMachineProperties AS T\r\n    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string,string> GetView108()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.DataCollectionStatuses", "\r\n    SELECT VALUE -- Constructing DataCollectionStatuses\r\n        [WellaNor.ManagementModel.DataCollectionStatus](T1.DataCollectionStatus_LastCollectedTime, T1.DataCollectionStatus_LastCollectedStatus, T1.DataCollectionStatus_EntityID, T1.DataCollectionStatus_CollectionStartTime, T1.DataCollectionStatus_DataCollectionStatusID, T1.DataCollectionStatus_ErrorCode, T1.DataCollectionStatus_ErrorMessage, T1.DataCollectionStatus_EntityName, T1.DataCollectionStatus_Frequency, T1.DataCollectionStatus_IsDisabled) WITH \r\n        RELATIONSHIP(CREATEREF(ManagementModelEntities.Agent, ROW(T1.[Agent_DataCollectionStatus.Agent.AgentID]),[WellaNor.ManagementModel.Agent]),[WellaNor.ManagementModel.Agent_DataCollectionStatus],DataCollectionStatus,Agent) \r\n        RELATIONSHIP(CREATEREF(ManagementModelEntities.FilterSpecs, ROW(T1.[FilterSpec_DataCollectionStatus.FilterSpec.FilterSpecID]),[WellaNor.ManagementModel.FilterSpec]),[WellaNor.ManagementModel.FilterSpec_DataCollectionStatus],DataCollectionStatus,FilterSpec) \r\n    FROM (\r\n        SELECT \r\n            T.LastCollectedTime AS DataCollectionStatus_LastCollectedTime, \r\n            T.LastCollectedStatus AS DataCollectionStatus_LastCollectedStatus, \r\n            T.EntityID AS DataCollectionStatus_EntityID, \r\n            T.CollectionStartTime AS DataCollectionStatus_CollectionStartTime, \r\n            T.DataCollectionStatusID AS DataCollectionStatus_DataCollectionStatusID, \r\n            T.ErrorCode AS DataCollectionStatus_ErrorCode, \r\n            T.ErrorMessage AS DataCollectionStatus_ErrorMessage, \r\n            T.EntityName AS DataCollectionStatus_EntityName, \r\n            T.Frequency AS DataCollectionStatus_Frequency, \r\n            T.IsDisabled AS DataCollectionStatus_IsDisabled, \r\n            True AS _from0, \r\n            T.AgentID AS [Agent_DataCollectionStatus.Agent.AgentID], \r\n            T.FilterSpecID AS [FilterSpec_DataCollectionStatus.FilterSpec.FilterSpecID]\r\n        FROM WellaNorManagementModelStoreContainer.DataCollectionStatus AS T\r\n    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string,string> GetView109()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FilterSpecGroups", "\r\n    SELECT VALUE -- Constructing FilterSpecGroups\r\n        [WellaNor.ManagementModel.FilterSpecGroup](T1.FilterSpecGroup_FilterSpecGroupID, T1.FilterSpecGroup_FilterSpecGroupName, T1.FilterSpecGroup_FilterSpecGroupDesc, T1.FilterSpecGroup_ScheduleID) WITH \r\n        RELATIONSHIP(CREATEREF(ManagementModelEntities.FilterSpecGroups, ROW(T1.[FilterSpecGroup_FilterSpecGroup.FilterSpecGroup.FilterSpecGroupID]),[WellaNor.ManagementModel.FilterSpecGroup]),[WellaNor.ManagementModel.FilterSpecGroup_FilterSpecGroup],FilterSpecGroup1,FilterSpecGroup) \r\n    FROM (\r\n        SELECT \r\n            T.FilterSpecGroupID AS FilterSpecGroup_FilterSpecGroupID, \r\n            T.FilterSpecGroupName AS FilterSpecGroup_FilterSpecGroupName, \r\n            T.FilterSpecGroupDesc AS FilterSpecGroup_FilterSpecGroupDesc, \r\n            T.ScheduleID AS FilterSpecGroup_ScheduleID, \r\n            True AS _from0, \r\n            T.DependsOnFilterSpecGroupID AS [FilterSpecGroup_FilterSpecGroup.FilterSpecGroup.FilterSpecGroupID]\r\n        FROM WellaNorManagementModelStoreContainer.FilterSpecGroup AS T\r\n    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string,string> GetView110()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.FilterSpecs", "\r\n    SELECT VALUE -- Constructing FilterSpecs\r\n        [WellaNor.ManagementModel.FilterSpec](T1.FilterSpec_FilterSpecID, T1.FilterSpec_FilterSpecName, T1.FilterSpec_FilterSpecDesc, T1.FilterSpec_FilterSpecNamespace, T1.FilterSpec_FilterSpecPath, T1.FilterSpec_FilterSpecQuery, T1.FilterSpec_FilterSpecScript, T1.FilterSpec_AgentCapabilityName) WITH \r\n        RELATIONSHIP(CREATEREF(ManagementModelEntities.FilterSpecGroups, ROW(T1.[FilterSpecGroup_FilterSpec.FilterSpecGroup.FilterSpecGroupID]),[WellaNor.ManagementModel.FilterSpecGroup]),[WellaNor.ManagementModel.FilterSpecGroup_FilterSpec],FilterSpec,FilterSpecGroup) \r\n    FROM (\r\n        SELECT \r\n            T.FilterSpecID AS FilterSpec_FilterSpecID, \r\n            T.FilterSpecName AS FilterSpec_FilterSpecName, \r\n            T.FilterSpecDesc AS FilterSpec_FilterSpecDesc, \r\n            T.FilterSpecNamespace AS FilterSpec_FilterSpecNamespace, \r\n            T.FilterSpecPath AS FilterSpec_FilterSpecPath, \r\n            T.FilterSpecQuery AS FilterSpec_FilterSpecQuery, \r\n            T.FilterSpecScript AS FilterSpec_FilterSpecScript, \r\n            T.AgentCapabilityName AS FilterSpec_AgentCapabilityName, \r\n            True AS _from0, \r\n            T.FilterSpecGroupID AS [FilterSpecGroup_FilterSpec.FilterSpecGroup.FilterSpecGroupID]\r\n        FROM WellaNorManagementModelStoreContainer.FilterSpec AS T\r\n    ) AS T1");
        }
        
        private System.Collections.Generic.KeyValuePair<string,string> GetView111()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("ManagementModelEntities.WorkItem", "\r\n    SELECT VALUE -- Constructing WorkItem\r\n        [WellaNor.ManagementModel.WorkItem](T1.WorkItem_WorkItemID, T1.WorkItem_WorkflowID, T1.WorkItem_Dispatched, T1.WorkItem_WorkItemContent, T1.WorkItem_CreatedAt, T1.WorkItem_AgentName) WITH \r\n        RELATIONSHIP(CREATEREF(ManagementModelEntities.DataCollectionStatuses, ROW(T1.[DataCollectionStatus_WorkItem.DataCollectionStatus.DataCollectionStatusID]),[WellaNor.ManagementModel.DataCollectionStatus]),[WellaNor.ManagementModel.DataCollectionStatus_WorkItem],WorkItem,DataCollectionStatus) \r\n    FROM (\r\n        SELECT \r\n            T.WorkItemID AS WorkItem_WorkItemID, \r\n            T.WorkflowID AS WorkItem_WorkflowID, \r\n            T.Dispatched AS WorkItem_Dispatched, \r\n            T.WorkItemContent AS WorkItem_WorkItemContent, \r\n            T.CreatedAt AS WorkItem_CreatedAt, \r\n            T.AgentName AS WorkItem_AgentName, \r\n            True AS _from0, \r\n            T.DataCollectionStatusID AS [DataCollectionStatus_WorkItem.DataCollectionStatus.DataCollectionStatusID]\r\n        FROM WellaNorManagementModelStoreContainer.WorkItem AS T\r\n    ) AS T1");
        }
    }
    
    #endregion
    
}
