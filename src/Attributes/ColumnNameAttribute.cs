/*
 * Attribute that tags a field with a column name held in Name.
 */
using System;

namespace LANBENEX.ZSMOPLMsg.Gui.Attributes;

[AttributeUsage(AttributeTargets.Field)]
public class ColumnNameAttribute : Attribute
{
    public string Name { get; set; }

    public ColumnNameAttribute(string name) { Name = name; }
}
