#:sdk Microsoft.NET.Sdk.Web
#:property PublishAot=false
// Stand-in for the remote account API: users in memory by phone, one signed in.

var app = WebApplication.Create(args);
var users = new Dictionary<string, User>();
User? current = null;
app.MapPost("/api/Validators/GetVerificationCode", (string? phone) => !string.IsNullOrEmpty(phone));
app.MapPost("/api/Validators/Register", (User u) => users.TryAdd(u.Phone, u));
app.MapPost("/api/Validators/Login", (User u) =>
{
    if (users.TryGetValue(u.Phone, out var found) && found.Password == u.Password)
    {
        current = found;
        return Results.Json(Guid.NewGuid());
    }
    return Results.Json("");
});
app.MapPost("/api/Validators/LogOut", () =>
{
    var was = current != null;
    current = null;
    return was;
});
app.MapGet("/api/Users/UpdateUser", ([Microsoft.AspNetCore.Mvc.FromBody] User u) =>
{
    if (current == null)
    {
        return false;
    }
    users.Remove(current.Phone);
    users[u.Phone] = current = u;
    return true;
});
app.MapGet("/api/Users/GetUser", () => current);
app.Run();

record User(string Phone, string Password, string Name);
