// Stand-in for the SKGL key library, which no package registry here serves. It has only the members
// rennolix calls, and it accepts no key: IsValid is always false.
namespace SKGL
{
    public class Validate
    {
        public string secretPhase { get; set; }

        public string Key { get; set; }

        public bool IsValid
        {
            get { return false; }
        }

        public bool IsExpired
        {
            get { return true; }
        }
    }
}
