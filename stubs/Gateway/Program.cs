// Stand-in for the messaging gateway (http://messaging-gateway.example/api/Agent_Client_) and the QR chart
// service (http://chart.apis.google.com/chart), which can't be reached here. It listens on loopback only;
// the program reaches it through http_proxy, its URLs unchanged.
// Usage: dotnet Gateway.dll PORT OUTBOX_FILE
using System.Security.Cryptography;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.RegularExpressions;
using QRCoder;

var port = args[0];
var outbox = args[1];
var app = WebApplication.Create();

// Pairing code for the QR dialog: {company}/{user}/{password}/{mobile}/1, empty parts included.
app.MapGet("/api/Agent_Client_/Getbarcode/{**parts}", (string parts) =>
{
    var values = parts.Split('/');
    string[] names = { "company", "user", "password", "mobile" };
    var missing = names.Where((name, i) => i >= values.Length || values[i] == "").ToArray();
    if (missing.Length > 0)
        return Results.Json(new { status = false, message = "missing " + string.Join(", ", missing), data = "" });
    var code = $"{values[0]}@{values[1]}@{values[3]}@{Convert.ToHexString(RandomNumberGenerator.GetBytes(16))}";
    return Results.Json(new { status = true, message = "ok", data = code });
});

var phone = new Regex(@"^\+?\d+$");
var json = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

async Task<IResult> Send(HttpRequest request)
{
    var form = await request.ReadFormAsync();
    string phones = form["phones"].ToString(), recipient = form["recipient"].ToString();
    if (!phone.IsMatch(phones) || !phone.IsMatch(recipient))
        return Results.Text("phones and recipient must be phone numbers", statusCode: 400);
    if (form["token"].ToString() == "")
        return Results.Text("token is empty", statusCode: 400);
    var file = form.Files["document_file"];
    var line = JsonSerializer.Serialize(new
    {
        doctype = form["doctype"].ToString(), account = form["account"].ToString(), phones, recipient,
        message = form["message"].ToString(), file = file?.FileName, size = file?.Length
    }, json);
    File.AppendAllText(outbox, line + Environment.NewLine);
    Console.WriteLine(line);
    return Results.Ok();
}

app.MapPost("/api/Agent_Client_", Send);
app.MapPost("/api/Agent_Client_/addGroup", Send);

// QR code of chl as PNG, about chs ("NxN") pixels, error correction chld.
app.MapGet("/chart", (string chs, string chld, string chl) =>
{
    var data = QRCodeGenerator.GenerateQrCode(chl, Enum.Parse<QRCodeGenerator.ECCLevel>(chld));
    var pixels = int.Parse(chs.Split('x')[0]);
    var png = new PngByteQRCode(data).GetGraphic(Math.Max(1, pixels / data.ModuleMatrix.Count));
    return Results.File(png, "image/png");
});

app.Run($"http://127.0.0.1:{port}");
