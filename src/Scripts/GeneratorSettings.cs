/*
 * Holds the options for generating a password: a length that starts at 10 and four flags for
 * uppercase letters, lowercase letters, numbers and symbols, each false until set, all read and
 * written through plain properties.
 */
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

        public int PasswordLength
        {
            get { return Length; }
            // No range check is made, so zero or a negative length is stored as given.
            set { Length = value; }
        }

        public bool UppercaseLettersUsing
        {
            get { return UseUppercase; }
            set { UseUppercase = value; }
        }

        public bool LowercaseLettersUsing
        {
            get { return UseLowercase; }
            set { UseLowercase = value; }
        }

        public bool NumbersUsing
        {
            get { return UseNumbers; }
            set { UseNumbers = value; }
        }

        public bool SymbolsUsing
        {
            get { return UseSymbols; }
            set { UseSymbols = value; }
        }
    }
}
