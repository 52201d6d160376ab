using Newtonsoft.Json;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace PassWay.Scripts
{
    public class LibraryManager
    {
        Main main;

        public LibraryManager(Main _main)
        {
            main = _main;
        }
    }
}
