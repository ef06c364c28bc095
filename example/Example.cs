#:project ../src/Umbra.Common.csproj
using Umbra.Common.Extensions;

// Reads standard input as bytes and prints them, null-terminated, as decimal numbers.
var input = new MemoryStream();
Console.OpenStandardInput().CopyTo(input);
ReadOnlySpan<byte> text = input.ToArray();
Console.WriteLine(string.Join(" ", text.WithNullTerminator().ToArray()));
