// Usage: dotnet run --project example -- <text> <key>
var encrypted = Encry.Encryption.EncryResult(args[0], args[1]);
System.Console.WriteLine(encrypted);
System.Console.WriteLine(Encry.Encryption.Decode(encrypted, args[1]));
