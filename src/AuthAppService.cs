/*
 * Implements the auth service contract by forwarding each call to a fixed path under
 * /api/Validators or /api/Users through the inherited ApiClient and returning its result
 * unchanged, with no state of its own.
 */
using System;
using System.Threading.Tasks;
using SyZero.Application.Service;
using SyZero.AutoMapper;
using SyZero.Caching;
using SyZero.DependencyInjection;
using SyZero.Domain.Repository;
using SyZero.Extension;
using SyZero.Util;
using SyZero.Util.Encrypt;
using Template1.Template2.IApplication.Users;
using Template1.Template2.IApplication.Users.Dto;

using Microsoft.Extensions.Options;
using SyZero.Service;



namespace Template1.Template2.Application.Users
{
    public class AuthAppService : ApplicationService, IAuthAppService
    {
        public async Task<bool> GetVerificationCode(string phone)
        {
            // The phone is URL-encoded so characters such as '+' or '&' stay inside the query
            // value; the call sends a null body with POST.
            var result = await ApiClient.CallAsync<bool>($"/api/Validators/GetVerificationCode?phone={System.Net.WebUtility.UrlEncode(phone)}",null, "POST");
            return result;
        }
        
        public async Task<string> Login(LoginDto input)
        {
            // The LoginDto goes as the request body, and the returned string is passed back as is.
            var result = await ApiClient.CallAsync<string>($"/api/Validators/Login",input, "POST");
            return result;
        }

        public  async Task<bool> LogOut()
        {
            var result = await ApiClient.CallAsync<bool>($"/api/Validators/LogOut", null, "POST");
            return result;
        }

        public async Task<bool> Register(CreateUserDto input)
        {
            var result = await ApiClient.CallAsync<bool>($"/api/Validators/Register",input, "POST");
            return result;
        }
        //修改个人信息
        public Task<bool> PutUserInfo(CreateUserDto dto)
        {
            // No verb is given here, unlike the Validators calls, so the choice is left to
            // CallAsync.
            return ApiClient.CallAsync<bool>($"/api/Users/UpdateUser",dto);                      
        }
        //获取个人信息
        public Task<UserDto> GetUserInfo()
        {
            // The payload is an empty object, not null, and no user id is sent.
            return ApiClient.CallAsync<UserDto>($"/api/Users/GetUser",new { });
        }
    }
}
