/*
 * Request and response shapes for login, registration and user info; only UserDto leaves out the
 * password.
 */
namespace Template1.Template2.IApplication.Users.Dto
{
    public class LoginDto
    {
        public string Phone { get; set; }

        public string Password { get; set; }
    }

    /// <summary>
    /// Adds Name to the inherited Phone and Password.
    /// </summary>
    public class CreateUserDto : LoginDto
    {
        public string Name { get; set; }
    }

    public class UserDto
    {
        public string Phone { get; set; }

        public string Name { get; set; }
    }
}
