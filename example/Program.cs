/*
 * Prints the column index that default settings give each command-line argument name.
 */
using System;
using Biz.Elteria;

var settings = new ElteriaModuleSettings();
foreach (var name in args)
{
    Console.WriteLine($"{name}: {settings.GetColumnIndices(name)}");
}
