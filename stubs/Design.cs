// Stand-in for the framework's base of coded tests and its coded-step marker. The test host that
// runs the steps is not rebuilt: examples/RunWebTest does its part.
using System;
using System.Collections.Generic;
using ArtOfTest.WebAii.Core;

namespace ArtOfTest.WebAii.Design
{
    public class BaseWebAiiTest
    {
        /// <summary>
        /// The current iteration's data row, by column name; the host sets it before each iteration.
        /// </summary>
        public IDictionary<string, object> Data { get; set; }

        public Actions Actions { get; } = new Actions();
    }
}

namespace ArtOfTest.WebAii.Design.Execution
{
    [AttributeUsage(AttributeTargets.Method)]
    public class CodedStepAttribute : Attribute
    {
        public CodedStepAttribute(string description)
        {
        }
    }
}

// These namespaces hold nothing that the project calls; each empty type only lets another assembly's
// using directive find its namespace.
namespace ArtOfTest.WebAii.Controls
{
    internal class Placeholder { }
}

namespace ArtOfTest.WebAii.ControlInternals
{
    internal class Placeholder { }
}

namespace ArtOfTest.WebAii.Win32
{
    internal class Placeholder { }
}

namespace ArtOfTest.WebAii.Win32.Dialogs
{
    internal class Placeholder { }
}

namespace ArtOfTest.Common.Win32
{
    internal class Placeholder { }
}
