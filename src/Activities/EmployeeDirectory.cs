namespace MIBERA.Workflow.Activities
{
    using System;
    using System.IO;
    using System.Xml.Linq;

    // The employees of Employees.xml, which ships beside the library, that the routing activities send to.
    internal static class EmployeeDirectory
    {
        // The Employee element whose attribute has the value; a missing employee is an error.
        internal static XElement Find(string attribute, string value)
        {
            XDocument directory = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Employees.xml"));
            foreach (XElement employee in directory.Root.Elements("Employee"))
            {
                if ((string)employee.Attribute(attribute) == value)
                {
                    return employee;
                }
            }
            throw new InvalidOperationException("No employee with " + attribute + " '" + value + "' is in the directory.");
        }
    }
}
