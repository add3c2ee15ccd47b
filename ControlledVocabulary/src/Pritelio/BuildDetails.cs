/*
 * Holds fixed build metadata as static read-only strings.
 */
namespace Pritelio
{
    internal static class BuildDetails
    {
        public static readonly string MercurialChangeset = "cc192c79e70dd9d3c3060e1011911c59475ebdef";
        public static readonly string BuildPath = "C:\\BuildAgent\\work\\3f105dac70a8c009\\ControlledVocabulary";
        public static readonly string BuildMachine = "BUILDHOST";
        public static readonly string BuildTime = "04/01/2019 10:00:44";
    }
}
