using QuaviNia.XTime.Family;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddAuthentication().AddBearerToken();
// Stand-in for ABP's permission store: as in a new ABP application, the admin user holds every permission.
builder.Services.AddAuthorization(options => options.AddPolicy("Family.Admin.Babys", policy => policy.RequireUserName("admin")));
var abpApplication = await builder.Services.AddApplicationAsync<FamilyHttpApiModule>();
var app = builder.Build();
await abpApplication.InitializeAsync(app.Services);
app.MapSignInServer();
app.MapControllers();
app.Run();
