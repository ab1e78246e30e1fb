// Stand-in for the VB6 runtime's ErrObject: the values of one error, which callers fill in.
namespace VBA
{
    public interface ErrObject
    {
        int Number { get; }
        string Description { get; }
        string Source { get; }
        string HelpFile { get; }
        int HelpContext { get; }
        int LastDllError { get; }
    }

    public class ErrObjectClass : ErrObject
    {
        public int Number { get; set; }
        public string Description { get; set; }
        public string Source { get; set; }
        public string HelpFile { get; set; }
        public int HelpContext { get; set; }
        public int LastDllError { get; set; }
    }
}
