/*
 * Creates a form by type name from an assembly file, using reflection. InvokeForm gets the
 * assembly from fnLoadAssembly and checks that the type is a concrete Form. It then picks a
 * constructor: fnFindConstructor is tried when arguments are given, and the parameterless
 * constructor is the fallback. A missing file, type or constructor ends in an exception, and
 * nothing is caught here.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Pub.WinForm.App
{
    /// <summary>
    /// 模块: 从模块程序集创建窗口
    /// </summary>
    public static class Modules
    {
        /// <summary>
        /// 从模块程序集assemblyFile创建窗体formTypeName. args非空时用参数个数和类型与之相符的构造函数, 否则(或没有这样的构造函数时)用无参构造函数.
        /// v_从启动目录加载为true时assemblyFile相对程序启动目录, 为false时相对当前目录; 文件名为本程序(Pub.EX6.Win.exe)时取本程序自己.
        /// 文件、类型或构造函数不存在, 或类型不是窗体时抛出异常
        /// </summary>
        public static Form InvokeForm(string assemblyFile, string formTypeName, object[] args, bool v_从启动目录加载 = true)
        {
            Assembly v_Assembly = fnLoadAssembly(assemblyFile, v_从启动目录加载);
            Type v_Type = v_Assembly.GetType(formTypeName ?? "", false);
            // The IsAbstract check keeps Invoke from being attempted on an abstract form type,
            // which could not be constructed.
            if (v_Type == null || !typeof(Form).IsAssignableFrom(v_Type) || v_Type.IsAbstract)
            {
                throw new ArgumentException("模块[" + assemblyFile + "]中没有窗体[" + formTypeName + "]");
            }
            ConstructorInfo v_Ctor = null;
            if (args != null && args.Length > 0)
            {
                v_Ctor = fnFindConstructor(v_Type, args);
            }
            if (v_Ctor == null)
            {
                // When no constructor matched the given arguments, they are dropped. Example: args
                // {"A", 5} against a type with only ctor(string) and ctor(): the counts differ, so
                // ctor() is invoked with no arguments.
                args = new object[0];
                v_Ctor = v_Type.GetConstructor(Type.EmptyTypes);
            }
            if (v_Ctor == null)
            {
                throw new MissingMethodException("窗体[" + formTypeName + "]没有可用的构造函数");
            }
            return (Form)v_Ctor.Invoke(args);
        }

        private static Assembly fnLoadAssembly(string assemblyFile, bool v_从启动目录加载)
        {
            Assembly v_Self = typeof(Modules).Assembly;
            // The name comparison ignores extension and case. "X.exe", "x.dll" and "X" all return
            // the already-loaded assembly of this class when its simple name is X, instead of
            // loading the file.
            if (string.Equals(Path.GetFileNameWithoutExtension(assemblyFile ?? ""), v_Self.GetName().Name, StringComparison.OrdinalIgnoreCase))
            {
                return v_Self;
            }
            // A rooted assemblyFile comes back unchanged from Path.Combine, so the
            // startup-directory choice only affects relative paths.
            string v_File = v_从启动目录加载 ? Path.Combine(Application.StartupPath, assemblyFile ?? "") : Path.GetFullPath(assemblyFile ?? "");
            if (!File.Exists(v_File))
            {
                throw new FileNotFoundException("模块文件不存在: " + v_File, v_File);
            }
            return Assembly.LoadFrom(v_File);
        }

        /// <summary>
        /// 参数个数相同、每个参数都能接受对应实参的公共构造函数, 没有时为null
        /// </summary>
        private static ConstructorInfo fnFindConstructor(Type v_Type, object[] args)
        {
            // The first public constructor whose parameters all accept the arguments wins when
            // several could.
            foreach (ConstructorInfo v_Ctor in v_Type.GetConstructors())
            {
                ParameterInfo[] v_Params = v_Ctor.GetParameters();
                if (v_Params.Length != args.Length)
                {
                    continue;
                }
                bool v_Match = true;
                // The loop stops at the first parameter that does not fit.
                for (int i = 0; i < args.Length && v_Match; i++)
                {
                    Type v_P = v_Params[i].ParameterType;
                    // A null argument fits any reference-type parameter but no value type,
                    // Nullable included. No conversion is applied. Example: args {3, null} match
                    // ctor(int, string), but a boxed int does not match a long parameter, and args
                    // {null, "x"} do not match ctor(int, string).
                    v_Match = args[i] == null ? !v_P.IsValueType : v_P.IsInstanceOfType(args[i]);
                }
                if (v_Match)
                {
                    return v_Ctor;
                }
            }
            return null;
        }
    }
}
