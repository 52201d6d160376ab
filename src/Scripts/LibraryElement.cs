namespace PassWay.Scripts
{
    public class LibraryElement
    {
        public string Name { get; set; }
        public string Password { get; set; }
        public bool PasswordHidden { get; set; }

        public LibraryElement()
        {
        }

        public LibraryElement(string name, string password, bool passwordHidden)
        {
            Name = name;
            Password = password;
            PasswordHidden = passwordHidden;
        }
    }
}
