/*
 * Registers the module's permission tree and gates it on features. Define builds one group with
 * client, record, super-record, plan and alarm-record permissions, and most of them get Create,
 * Update and Delete children. PostDefine runs after the Define step and walks every permission in
 * that group. It attaches a feature state checker to each one, so the whole group is off unless
 * EnableModule is on. Super-record permissions additionally require EnableSuperRecord.
 */
using System.Linq;
using Zalvotia.Ics.MeterReader.Features;
using Zalvotia.Ics.MeterReader.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

namespace Zalvotia.Ics.MeterReader.Permissions;

public class MeterReaderPermissionDefinitionProvider : PermissionDefinitionProvider
{ 
    /// <summary>
    /// Runs after Define, so the group and all its children already exist when they are looked up
    /// here. The four super-record names are matched by exact string.
    /// </summary>
    public override void PostDefine(IPermissionDefinitionContext context)
    {
        var enableStateChecker = new MeterReaderEnableSimpleStateChecker(MeterReaderFeatures.EnableModule);
        
        var enableSuperRecordChecker = new MeterReaderEnableSimpleStateChecker(MeterReaderFeatures.EnableSuperRecord);

        var superRecordPermissions = new[]
        {
            MeterReaderPermissions.MeterReaderSuperRecord.Default,
            MeterReaderPermissions.MeterReaderSuperRecord.Create,
            MeterReaderPermissions.MeterReaderSuperRecord.Update,
            MeterReaderPermissions.MeterReaderSuperRecord.Delete
        };
        // GetPermissionsWithChildren flattens the tree, so every child, for example
        // MeterReaderClient.Create, receives the checkers itself.
        foreach (var permission in context.GetGroup(MeterReaderPermissions.GroupName).GetPermissionsWithChildren())
        {
            permission.StateCheckers.Add(enableStateChecker);
            // Add superRecordChecker for superRecord permissions
            if (superRecordPermissions.Contains(permission.Name))
            {
                // A super-record permission ends up with two checkers. ABP enables a permission
                // only if all its checkers pass, so it needs both EnableModule and
                // EnableSuperRecord to be on.
                permission.StateCheckers.Add(enableSuperRecordChecker);
            }
        }
    }

    public override void Define(IPermissionDefinitionContext context)
    {
        var group = context.AddGroup(MeterReaderPermissions.GroupName, L("Permission:MeterReader"));

        var clientPermission = group.AddPermission(MeterReaderPermissions.MeterReaderClient.Default, L("Permission:MeterReaderClient"));
        clientPermission.AddChild(MeterReaderPermissions.MeterReaderClient.Create, L("Permission:Create"));
        clientPermission.AddChild(MeterReaderPermissions.MeterReaderClient.Update, L("Permission:Update"));
        clientPermission.AddChild(MeterReaderPermissions.MeterReaderClient.Delete, L("Permission:Delete"));

        // MeterReaderRecord is added without children, so it is a single on/off right. Alarm
        // records only get a Close child.
        var recordPermission = group.AddPermission(MeterReaderPermissions.MeterReaderRecord.Default, L("Permission:MeterReaderRecord"));
        var superRecordPermission = group.AddPermission(MeterReaderPermissions.MeterReaderSuperRecord.Default, L("Permission:MeterReaderSuperRecord"));
        superRecordPermission.AddChild(MeterReaderPermissions.MeterReaderSuperRecord.Create, L("Permission:Create"));
        superRecordPermission.AddChild(MeterReaderPermissions.MeterReaderSuperRecord.Update, L("Permission:Update"));
        superRecordPermission.AddChild(MeterReaderPermissions.MeterReaderSuperRecord.Delete, L("Permission:Delete"));
        
        var planPermission = group.AddPermission(MeterReaderPermissions.MeterReaderPlan.Default, L("Permission:MeterReaderPlan"));
        planPermission.AddChild(MeterReaderPermissions.MeterReaderPlan.Create, L("Permission:Create"));
        planPermission.AddChild(MeterReaderPermissions.MeterReaderPlan.Update, L("Permission:Update"));
        planPermission.AddChild(MeterReaderPermissions.MeterReaderPlan.Delete, L("Permission:Delete"));
        
        var alarmRecordPermission = group.AddPermission(MeterReaderPermissions.MeterReaderAlarmRecord.Default, L("Permission:MeterReaderAlarmRecord"));
        alarmRecordPermission.AddChild(MeterReaderPermissions.MeterReaderAlarmRecord.Close, L("Permission:Close"));
    }

    /// <summary>
    /// Display names are keys resolved in MeterReaderResource, so one key such as Permission:Create
    /// serves every child of that kind.
    /// </summary>
    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<MeterReaderResource>(name);
    }
}
