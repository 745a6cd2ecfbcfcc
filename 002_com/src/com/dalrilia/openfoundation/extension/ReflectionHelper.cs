/*
 * Reflection utilities: a recursive text dump of an object's public fields and prefixed getter
 * results, static method invocation by class and method name, type lookup, and parameterless
 * construction. Failures in the invoke, create and lookup paths are rethrown through
 * XPException.GetInstance, and a type name that GetType cannot resolve becomes
 * XPClassNotFoundException.
 */
using System;
using System.Reflection;
using com.dalrilia.openfoundation.util;
using System.Text;
namespace com.dalrilia.openfoundation.@extension
{
    /// <summary> Handy methods when performing Reflection operations.
    ///
    /// </summary>
    public class ReflectionHelper
    {
        /// <summary> Returns a string of all readable fields.</summary>
        public static String ReadObjectFields(Object obj, String[] methodPrefixes)
        {
            // A null value, whether at the top or reached through a field or getter, prints as the
            // literal null.
            if (obj == null)
                return "null";
            Type c = obj.GetType();
            // Strings and the listed primitives end the recursion, so an int 5 gives Int32:5;
            // other value types such as decimal or enums go through the reflective branch.
            if (obj is String || obj is bool || obj is int || obj is byte || obj is char || obj is long || obj is short || obj is float || obj is double || obj is DateTime)
            {
                return c.Name + ":" + obj.ToString();
            }
            else
            {
                StringBuilder sb = new StringBuilder(c.Name);
                // Public instance and static fields are read.
                FieldInfo[] fields = c.GetFields(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
                for (int i = 0; i < fields.Length; i++)
                {
                    // A field is skipped only when its type equals the object's exact type, which
                    // stops one direct self-reference from recursing.
                    if (fields[i].FieldType != obj.GetType())
                    {
                        sb.Append("[" + ReadObjectFields(fields[i].GetValue(obj),methodPrefixes) + "]");
                    }
                }
                MethodInfo[] methods = c.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
                for (int i = 0; i < methods.Length; i++)
                {
                    // Only zero-argument public methods whose names start with a prefix are
                    // called, and GetType is left out by its Type return; with prefixes {"Get"}
                    // and a GetName returning "a", this appends [String:a], and the inherited
                    // GetHashCode adds an Int32 entry.
                    if (StartsWithAny(methods[i].Name, methodPrefixes) && methods[i].ReturnType != c && methods[i].ReturnType != typeof(Type) && methods[i].GetParameters().Length == 0)
                    {
                        sb.Append("[" + ReadObjectFields(methods[i].Invoke(obj, new Object[0]),methodPrefixes) + "]");
                    }
                }
                return sb.ToString();
            }
        }

        private static bool StartsWithAny(String toTest, String[] testers)
        {
            for(int i = 0; i < testers.Length; i++)
            {
                // String.StartsWith(string) compares with the current culture, and an empty prefix
                // matches every method name.
                if(toTest.StartsWith(testers[i]))
                    return true;
            }
            return false;
        }

        /// <summary> Invokes a static method on a class using the system.reflection.</summary>
        public static System.Object InvokeStatic(System.String className, System.String methodName, System.Type[] parameterTypes, System.Object[] paramz)
        {
            try
            {
                Type clazz = Type.GetType(className, true);
                Type[] paramClassz = PrimitiviseClass(ToTypes(paramz));
                // Null slots in parameterTypes are filled with the runtime types of paramz, so a
                // null argument needs its type given explicitly, since GetMethod rejects a null
                // type entry.
                ReplaceNulls(parameterTypes, paramClassz);
                // GetMethod searches public methods and returns null when none matches; the Invoke
                // below then throws, and the catch wraps that exception.
                MethodInfo method = clazz.GetMethod(methodName, parameterTypes);
                return method.Invoke(null, paramz);
            }
            catch (Exception e)
            {
                throw XPException.GetInstance(e);
            }
        }

        /// <summary> Invokes a static method on a class using the system.reflection.</summary>
        public static System.Object InvokeStatic(System.String className, System.String methodName, System.Object[] paramz)
        {
            try
            {
                // An all-null type array makes every parameter type come from its argument's
                // runtime type.
                return InvokeStatic(className, methodName, new Type[paramz.Length], paramz);
            }
            catch (Exception e)
            {
                throw XPException.GetInstance(e);
            }
        }

        private static void ReplaceNulls(Object[] incNulls, Object[] replace)
        {
            for (int i = 0; i < incNulls.Length; i++)
            {
                if (incNulls[i] == null)
                    incNulls[i] = replace[i];
            }
        }

        /// <summary> Returns a array of types for an array of objects.</summary>
        public static Type[] ToTypes(Object[] objs)
        {
            // A null array gives null, and a null element leaves a null slot that ReplaceNulls
            // later fills.
            if (objs == null)
                return null;

            Type[] types = new Type[objs.Length];
            for (int i = 0; i < objs.Length; i++)
            {
                if (objs[i] == null)
                    types[i] = null;
                else
                    types[i] = objs[i].GetType();
            }
            return types;
        }

        public static Type[] PrimitiviseClass(Type[] types)
        {
            if (types == null)
                return null;

            Type[] prims = new Type[types.Length];
            for (int i = 0; i < prims.Length; i++)
            {
                prims[i] = PrimitiviseClass(types[i]);
            }
            return types;
        }

        public static Type PrimitiviseClass(Type clazz)
        {
            return clazz;
        }

        public static String GetClassName(Object o, bool includeLibrary)
        {
            Type c = o.GetType();
            // With includeLibrary the result carries the assembly name, so Type.GetType can
            // resolve it from any assembly; o must not be null.
            return includeLibrary ? c.AssemblyQualifiedName : c.FullName;
        }

        public static Object CreateInstance(String type)
        {
            Type clazz = null;
            try
            {
                clazz = Type.GetType(type, true);
                // Needs a public parameterless constructor: without one, GetConstructor returns
                // null and the call fails inside the catch.
                return clazz.GetConstructor(Type.EmptyTypes).Invoke(new Object[0]);
            }
            catch (Exception cnfe)
            {
                throw XPException.GetInstance(cnfe);
            }
        }

        public static XPType GetType(String typeName)
        {
            XPType type = null;
            Type tempType = null;
            try
            {
                // Searches only the assembly that called this method, by full type name; a miss
                // returns null and turns into XPClassNotFoundException below.
                tempType = Assembly.GetCallingAssembly().GetType(typeName);
            }
            catch (Exception e)
            {
                throw XPException.GetInstance(e);
            }
            if (tempType != null)
                type = new XPType(tempType);
            else
                throw new XPClassNotFoundException("Class with the name " + typeName + " can not be located");
            return type;
        }
    }
}
