// Stand-in for the school's web service.
#:sdk Microsoft.NET.Sdk.Web
var dir = AppContext.GetData("EntryPointFileDirectoryPath") + "/";
var app = WebApplication.Create(args);
app.MapGet("api/{name}", (string name) => Results.Text(File.ReadAllText(dir + name + ".json"), "application/json"));
app.MapPost("api/SendMail", async (HttpRequest request) => File.AppendAllText(dir + "outbox", await new StreamReader(request.Body).ReadToEndAsync() + "\n"));
app.Run("http://localhost:5000");
