/*
 * Wraps one string that say prints; the Serializable mark lets formatters copy its private field.
 */
using System;

namespace Serialize
{
    [Serializable] class aClass                           // serializable UDT
    {
        private string _str;
        public aClass(string aString)
        {
            _str = aString; 
        }
        public void say() { Console.WriteLine("\n  {0}",_str); }
    }
}
