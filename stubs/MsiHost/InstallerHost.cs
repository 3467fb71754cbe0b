// Stand-in for Windows Installer, the host that starts every custom action. It does the host's part and
// no more: it keeps one session's property table and its records, answers the MSI calls that DTF's
// CustomActionProxy makes over its remoting delegate, and starts a custom action as SfxCA does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Deployment.WindowsInstaller;

namespace MsiHost
{
    /// <summary>
    /// Runs a custom action against a property table.
    /// </summary>
    public sealed class InstallerHost
    {
        #region Constants

        private const int SessionHandle = 1;
        private const int RequestFields = 4;
        private const int VtEmpty = 0;
        private const int VtI4 = 3;
        private const int VtLpwstr = 31;

        #endregion

        #region Variables

        private static readonly int FieldSize = 2 * IntPtr.Size;
        private static readonly Type FunctionIds = typeof(Session).Assembly.GetType("Microsoft.Deployment.WindowsInstaller.RemoteMsiFunctionId", true);
        private readonly IDictionary<string, string> _properties;
        private readonly TextWriter _output;
        private readonly Dictionary<int, string[]> _records = new Dictionary<int, string[]>();
        private readonly List<IntPtr> _responseStrings = new List<IntPtr>();
        private readonly IntPtr _response = Marshal.AllocHGlobal(RequestFields * FieldSize);
        private int _nextRecordHandle = 100;

        #endregion

        #region Constructor

        private InstallerHost(IDictionary<string, string> properties, TextWriter output)
        {
            _properties = properties;
            _output = output;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Runs a custom action as Windows Installer does, writing each message it sends as it comes.
        /// </summary>
        /// <param name="entryPoint">The action, as Assembly!Namespace.Class.Method.</param>
        /// <param name="properties">The session's property table: read and changed by the action.</param>
        /// <param name="output">Where the messages go, one line each, after their type.</param>
        /// <returns>The action's result.</returns>
        public static ActionResult Run(string entryPoint, IDictionary<string, string> properties, TextWriter output)
        {
            var host = new InstallerHost(properties, output);
            try
            {
                return host.Invoke(entryPoint);
            }
            finally
            {
                host.FreeResponseStrings();
                Marshal.FreeHGlobal(host._response);
            }
        }

        /// <summary>
        /// Calls DTF's CustomActionProxy.InvokeCustomAction with a remoting delegate that this host answers.
        /// </summary>
        private ActionResult Invoke(string entryPoint)
        {
            var dtf = typeof(Session).Assembly;
            var delegateType = dtf.GetType("Microsoft.Deployment.WindowsInstaller.MsiRemoteInvoke", true);
            var parameters = delegateType.GetMethod("Invoke").GetParameters()
                                         .Select(t => Expression.Parameter(t.ParameterType, t.Name)).ToArray();
            var answer = Expression.Call(Expression.Constant(this), GetType().GetMethod("Answer", BindingFlags.NonPublic | BindingFlags.Instance),
                                         Expression.Convert(parameters[0], typeof(int)), parameters[1], parameters[2]);

            // Under Mono a pointer made from a managed delegate turns back into that same delegate:
            // it must be of DTF's own delegate type.
            var remoteInvoke = Expression.Lambda(delegateType, answer, parameters).Compile();
            var proxy = dtf.GetType("Microsoft.Deployment.WindowsInstaller.CustomActionProxy", true);
            var invokeCustomAction = proxy.GetMethod("InvokeCustomAction", BindingFlags.Public | BindingFlags.Static, null,
                                                     new[] { typeof(int), typeof(string), typeof(IntPtr) }, null);

            var result = (int)invokeCustomAction.Invoke(null, new object[] { SessionHandle, entryPoint, Marshal.GetFunctionPointerForDelegate(remoteInvoke) });
            GC.KeepAlive(remoteInvoke);

            return (ActionResult)result;
        }

        /// <summary>
        /// Answers one MSI call of the custom action.
        /// </summary>
        private void Answer(int functionId, IntPtr request, out IntPtr response)
        {
            var function = Enum.GetName(FunctionIds, functionId);
            FreeResponseStrings();
            ClearResponse();
            response = _response;

            switch (function)
            {
                case "MsiGetMode":
                    WriteInt(0, 0); // An immediate action: not scheduled, rollback nor commit.
                    break;
                case "MsiGetProperty":
                    string value;
                    WriteInt(0, 0);
                    WriteString(1, _properties.TryGetValue(ReadString(request, 1), out value) ? value : string.Empty);
                    break;
                case "MsiSetProperty":
                    SetProperty(ReadString(request, 1), ReadString(request, 2));
                    WriteInt(0, 0);
                    break;
                case "MsiCreateRecord":
                    _records[_nextRecordHandle] = new string[ReadInt(request, 0) + 1];
                    WriteInt(0, _nextRecordHandle++);
                    break;
                case "MsiRecordGetFieldCount":
                    WriteInt(0, GetRecord(ReadInt(request, 0)).Length - 1);
                    break;
                case "MsiRecordSetString":
                    GetRecord(ReadInt(request, 0))[ReadInt(request, 1)] = ReadString(request, 2);
                    WriteInt(0, 0);
                    break;
                case "MsiProcessMessage":
                    var type = (InstallMessage)(ReadInt(request, 1) & 0xFF000000);
                    _output.WriteLine("{0}: {1}", type, GetRecord(ReadInt(request, 2))[0]);
                    WriteInt(0, 0);
                    break;
                case "MsiCloseHandle":
                    _records.Remove(ReadInt(request, 0));
                    WriteInt(0, 0);
                    break;
                default:
                    _output.WriteLine("Unhandled: {0}", function);
                    throw new NotSupportedException("The installer stand-in does not answer " + function + ".");
            }
        }

        private void SetProperty(string name, string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                _properties.Remove(name);
            }
            else
            {
                _properties[name] = value;
            }
        }

        private string[] GetRecord(int handle)
        {
            string[] record;
            if (!_records.TryGetValue(handle, out record))
            {
                throw new ArgumentException("Invalid record handle " + handle + ".");
            }

            return record;
        }

        private static int ReadInt(IntPtr buffer, int field)
        {
            return Marshal.ReadInt32(buffer, field * FieldSize + IntPtr.Size);
        }

        private static string ReadString(IntPtr buffer, int field)
        {
            return Marshal.ReadInt32(buffer, field * FieldSize) == VtLpwstr
                ? Marshal.PtrToStringUni(Marshal.ReadIntPtr(buffer, field * FieldSize + IntPtr.Size))
                : null;
        }

        private void ClearResponse()
        {
            for (var field = 0; field < RequestFields; field++)
            {
                Marshal.WriteInt32(_response, field * FieldSize, VtEmpty);
                Marshal.WriteIntPtr(_response, field * FieldSize + IntPtr.Size, IntPtr.Zero);
            }
        }

        private void WriteInt(int field, int value)
        {
            Marshal.WriteInt32(_response, field * FieldSize, VtI4);
            Marshal.WriteInt32(_response, field * FieldSize + IntPtr.Size, value);
        }

        private void WriteString(int field, string value)
        {
            var text = Marshal.StringToHGlobalUni(value);
            _responseStrings.Add(text);

            Marshal.WriteInt32(_response, field * FieldSize, VtLpwstr);
            Marshal.WriteIntPtr(_response, field * FieldSize + IntPtr.Size, text);
        }

        private void FreeResponseStrings()
        {
            _responseStrings.ForEach(Marshal.FreeHGlobal);
            _responseStrings.Clear();
        }

        #endregion
    }
}
