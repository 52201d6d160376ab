using System.Windows.Forms;

namespace PassWay.Scripts
{
    public class GeneratorSettings
    {
        int Length = 10;
        bool UseUppercase;
        bool UseLowercase;
        bool UseNumbers;
        bool UseSymbols;

        public int SetLength
        {
            get { return Length; }
            set { Length = value; }
        }
    }
}
