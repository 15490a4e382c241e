/*
 * Holds the fixed command strings sent to the device. Each setting has a pair: the S form sets it
 * and the G form with the same digits reads it. Inside each group, only the last digit changes,
 * going up by one per channel A/B or per measure a to d.
 */
namespace M200_DRALAVO.Commands
{
	internal class CommandTexts
	{
        public const string SetpHBufferTypeCHA = "S4200";
        public const string SetpHBufferTypeCHB = "S4201";

        //channel setting
        public const string SetMeasure_aOnChannel = "S0300";
        public const string SetMeasure_bOnChannel = "S0301";
        public const string SetMeasure_cOnChannel = "S0302";
        public const string SetMeasure_dOnChannel = "S0303";

        //mode range setting
        public const string SetMeasure_aUnitModeRange = "S0400";
        public const string SetMeasure_bUnitModeRange = "S0401";
        public const string SetMeasure_cUnitModeRange = "S0402";
        public const string SetMeasure_dUnitModeRange = "S0403";

        public const string GetpHBufferTypeCHA = "G4200";
        public const string GetpHBufferTypeCHB = "G4201";

        //channel setting
        public const string GetMeasure_aOnChannel = "G0300";
        public const string GetMeasure_bOnChannel = "G0301";
        public const string GetMeasure_cOnChannel = "G0302";
        public const string GetMeasure_dOnChannel = "G0303";

        //mode range setting
        public const string GetMeasure_aUnitModeRange = "G0400";
        public const string GetMeasure_bUnitModeRange = "G0401";
        public const string GetMeasure_cUnitModeRange = "G0402";
        public const string GetMeasure_dUnitModeRange = "G0403";
    }
}
