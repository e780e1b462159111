/*
 * Runs the Serialize assembly's entry point with console output captured, then checks that the
 * SOAP element appears before the deserialization header and the string reappears after it.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Serialize
{
    public class DemoSerializeTests
    {
        [Fact]
        public void MainPrintsSoapEnvelopeAndSaysDeserializedObject()
        {
            StringWriter output = new StringWriter();
            TextWriter original = Console.Out;
            Console.SetOut(output);
            try
            {
                Assembly.Load("Serialize").EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                // Restored in finally so a throwing entry point cannot leave later tests writing
                // into this buffer.
                Console.SetOut(original);
            }
            string text = output.ToString();
            int header = text.IndexOf("Deserializing User-Defined Class");
            // Requiring a positive index also rejects output that begins with the header, which
            // would leave nothing to search before it.
            Assert.True(header > 0, text);
            Assert.Contains("<_str id=\"ref-2\">hello CSE755</_str>", text.Substring(0, header));
            Assert.Contains("hello CSE755", text.Substring(header));
        }
    }
}
