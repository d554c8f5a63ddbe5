/*
 * Prints the product of two command-line integers, computed by repeated Add through Multi.
 */
#:project ../src/RalbeTra.csproj
using RalbeTra;

Multi m = new Multi();
m.SetOperation (new Add());
System.Console.WriteLine (m.eval (int.Parse (args[0]), int.Parse (args[1])));
