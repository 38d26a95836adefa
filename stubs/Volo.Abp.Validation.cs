/*
 * Stand-in for the ABP package Volo.Abp.Validation, which NuGet here does not serve: the value type
 * of an on/off feature, whose value is "true" or "false".
 */
namespace Volo.Abp.Validation.StringValues;

public class ToggleStringValueType
{
}
