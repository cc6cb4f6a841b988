/*
 * Holds the fixed texts shown for the scan start action and the file mask prompts.
 */
namespace DorreVel
{
    internal class Constants
    {
        public const string Start = "Start Scan";
        public const string SelectInclude = "Please select file masks";
        public const string SelectExclude = "Please select file masks";
    }
}
