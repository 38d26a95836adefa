/*
 * Defines the module's feature group with two toggle features, both off by default. The permission
 * provider's state checkers read these features, so no permission in the MeterReader group is
 * usable until EnableModule is switched on.
 */
using Zalvotia.Ics.MeterReader.Localization;
using Zalvotia.Ics.MeterReader.Permissions;
using Volo.Abp.Features;
using Volo.Abp.Localization;
using Volo.Abp.Validation.StringValues;

namespace Zalvotia.Ics.MeterReader.Features;

public class MeterReaderFeatureDefinitionProvider : FeatureDefinitionProvider
{
    public override void Define(IFeatureDefinitionContext context)
    {
        var group = context.AddGroup(MeterReaderFeatures.GroupName, L("MeterReader"));
        // false.ToString() yields "False", which becomes the stored default for this
        // ToggleStringValueType feature.
        group.AddFeature(MeterReaderFeatures.EnableModule, false.ToString(), L("Feature:EnableModule"), L("Feature:EnableModuleDescription"),
            new ToggleStringValueType(), true, true);
        
        group.AddFeature(MeterReaderFeatures.EnableSuperRecord, false.ToString(), L("Feature:EnableSuperRecord"), L("Feature:EnableSuperRecordDescription"),
            new ToggleStringValueType(), true, true);
    }

    private static LocalizableString L(string name)
    {
        return LocalizableString.Create<MeterReaderResource>(name);
    }
}
