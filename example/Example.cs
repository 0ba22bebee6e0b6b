/*
 * Adds each argument as key and value to a case-insensitive set, reporting duplicates.
 */
#:project ../src
using branelor;

DictionarySetCI<string> names = new DictionarySetCI<string>();
foreach (string name in args)
    Console.WriteLine(name + (names.Add(name, name) ? ": added" : ": already there"));
Console.WriteLine("ContainsObject(\"Bob\"): " + names.ContainsObject("Bob"));
