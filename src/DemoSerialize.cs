/*
    Module uses serialization to demonstrate that objects in memory
    can be translated into other data formats - this time using soap.
*/
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Soap;

namespace Serialize
{
    class DemoSerialize
    {
        [STAThread]
        static void Main(string[] args)
        {
            Console.Write("\n  Demonstrate Serialization of User-Defined Class");
            Console.Write("\n =================================================\n");


            // display a User-Defined Class
            // ============================

            Console.Write("\n  User-Defined Class");
            Console.Write("\n --------------------\n");
            aClass aObj = new aClass("hello CSE755");
            aObj.say();


            // save instance of User-Defined Class to memory stream
            // and display serialized class data
            // ====================================================

            Console.Write("\n  Serializing User-Defined Class to Memory Stream");
            Console.Write("\n -------------------------------------------------\n");
            MemoryStream ms = new MemoryStream();
            SoapFormatter f = new SoapFormatter();
            f.Serialize(ms, aObj);

            Console.Write("\n  Display Serialized SOAP Format");
            Console.Write("\n --------------------------------\n");
            // The reader is never disposed, since disposing it would also close the stream needed
            // later.
            StreamReader sr = new StreamReader(ms);
            // Serialize leaves the stream positioned at its end, so rewind before reading or
            // ReadToEnd returns nothing.
            ms.Position = 0;
            Console.Write(sr.ReadToEnd());


            // deserialize memory stream to make new instance of User-Defined Class
            // ====================================================================

            Console.Write("\n  Deserializing User-Defined Class");
            Console.Write("\n ----------------------------------\n");
            // Reading the text moved the position to the end again; rewind so Deserialize starts
            // at the SOAP envelope.
            ms.Position = 0;
            // Deserialize rebuilds the object from the stream without calling the constructor, so
            // say prints the same string.
            aClass newObj = (aClass)f.Deserialize(ms);
            newObj.say();

            Console.WriteLine("\n");
        }
    }
}
