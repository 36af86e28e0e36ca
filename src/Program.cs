/*
 * Exposes one shared AuthAppService's methods as /api/Auth routes after pointing ApiClient at the
 * configured ApiUrl.
 */
using SyZero.Service;
using Template1.Template2.Application.Users;

var app = WebApplication.Create(args);
// A missing ApiUrl setting makes new Uri throw, which halts startup.
ApiClient.Http.BaseAddress = new Uri(app.Configuration["ApiUrl"]);
var auth = new AuthAppService();
app.MapPost("/api/Auth/GetVerificationCode", auth.GetVerificationCode);
app.MapPost("/api/Auth/Login", auth.Login);
app.MapPost("/api/Auth/LogOut", auth.LogOut);
app.MapPost("/api/Auth/Register", auth.Register);
app.MapPut("/api/Auth/PutUserInfo", auth.PutUserInfo);
app.MapGet("/api/Auth/GetUserInfo", auth.GetUserInfo);
app.Run();
