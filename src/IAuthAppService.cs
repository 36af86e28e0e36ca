/*
 * Asynchronous contract for phone-based sign-in and profile access; GetUserInfo and LogOut take no
 * input, so implementations must identify the user themselves.
 */
using Template1.Template2.IApplication.Users.Dto;

namespace Template1.Template2.IApplication.Users
{
    public interface IAuthAppService
    {
        Task<bool> GetVerificationCode(string phone);

        Task<string> Login(LoginDto input);

        Task<bool> LogOut();

        Task<bool> Register(CreateUserDto input);

        Task<bool> PutUserInfo(CreateUserDto dto);

        Task<UserDto> GetUserInfo();
    }
}
