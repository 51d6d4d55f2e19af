/*
 * Declares COM interfaces that .NET code calls into. A workspace adds controllers, a controller
 * reaches and adds files, tasks and variables, a task reaches its variables and is started and
 * stopped, and a file holds a value and runs commands. Each member's DispId gives its dispatch ID.
 * MarshalAs attributes pass strings as BSTRs, objects as VARIANTs, and returned collection and
 * item types as COM interfaces. ComImport with each Guid binds the interface to the COM interface
 * of that ID instead of to a .NET implementation. The delegate fixes the signature of a controller
 * message handler that takes a CaoMessage.
 */
using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace ORiN2.interop.CAO
{
    [ComImport]
    [Guid("C94E794F-EC5B-43F2-879F-777A49E7305B")]
    [TypeIdentifier]
    public interface ICaoController
    {
        /// <summary>
        /// IndexerName exposes this indexer as a property named FileNames. The optional option
        /// string goes out as a BSTR, and the VARIANT result arrives as a boxed object that callers
        /// must cast.
        /// </summary>
        [IndexerName("FileNames")]
        object this[[MarshalAs(UnmanagedType.BStr)] [In] [Optional] string bstrOption]
        {
            [DispId(5)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
        }

        CaoFiles Files
        {
            [DispId(6)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        int Index
        {
            [DispId(8)]
            get;
        }

        CaoTasks Tasks
        {
            [DispId(14)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        CaoVariables Variables
        {
            [DispId(16)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(21)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CaoFile AddFile([MarshalAs(UnmanagedType.BStr)] [In] string bstrName, [MarshalAs(UnmanagedType.BStr)] [In] [Optional] string bstrOption);

        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CaoTask AddTask([MarshalAs(UnmanagedType.BStr)] [In] string bstrName, [MarshalAs(UnmanagedType.BStr)] [In] [Optional] string bstrOption);

        [DispId(24)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CaoVariable AddVariable([MarshalAs(UnmanagedType.BStr)] [In] string bstrName, [MarshalAs(UnmanagedType.BStr)] [In] [Optional] string bstrOption);
    }

    [ComImport]
    [DefaultMember("Value")]
    [TypeIdentifier]
    [Guid("9A4617D6-3E02-499D-A1B9-3D33BCA0569F")]
    public interface ICaoFile
    {
        object Value
        {
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(0)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        int Index
        {
            [DispId(9)]
            get;
        }

        object ID
        {
            [DispId(17)]
            [return: MarshalAs(UnmanagedType.Struct)]
            get;
            [DispId(17)]
            [param: In]
            [param: MarshalAs(UnmanagedType.Struct)]
            set;
        }

        /// <summary>
        /// Sends a named command with an optional VARIANT parameter and returns whatever VARIANT
        /// the component produces, boxed as an object.
        /// </summary>
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Execute([MarshalAs(UnmanagedType.BStr)] [In] string bstrCommand, [MarshalAs(UnmanagedType.Struct)] [In] [Optional] object vntParam);
    }

    [ComImport]
    [TypeIdentifier]
    [Guid("CC23C152-1D58-4C70-BD1B-539FD0329AE2")]
    public interface ICaoTask
    {
        int Index
        {
            [DispId(5)]
            get;
        }

        CaoVariables Variables
        {
            [DispId(9)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CaoVariable AddVariable([MarshalAs(UnmanagedType.BStr)] [In] string bstrName, [MarshalAs(UnmanagedType.BStr)] [In] [Optional] string bstrOption);

        /// <summary>
        /// DefaultParameterValue(0) makes an omitted mode arrive as 0, and the option string may
        /// also be left out; Stop below follows the same rule.
        /// </summary>
        [DispId(14)]
        void Start([In] [Optional] [DefaultParameterValue(0)] int lMode, [MarshalAs(UnmanagedType.BStr)] [In] [Optional] string bstrOption);

        [DispId(15)]
        void Stop([In] [Optional] [DefaultParameterValue(0)] int lMode, [MarshalAs(UnmanagedType.BStr)] [In] [Optional] string bstrOption);
    }

    [Guid("0ED07C17-B078-40CF-9B0F-3A4974DE55E5")]
    [TypeIdentifier]
    [ComImport]
    public interface ICaoWorkspace
    {
        CaoControllers Controllers
        {
            [DispId(2)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        int Index
        {
            [DispId(3)]
            get;
        }

        /// <summary>
        /// Controller and provider names are required, while machine and option are optional BSTRs;
        /// the result comes back as a COM interface.
        /// </summary>
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CaoController AddController([MarshalAs(UnmanagedType.BStr)] [In] string bstrController, [MarshalAs(UnmanagedType.BStr)] [In] string bstrProvider, [MarshalAs(UnmanagedType.BStr)] [In] [Optional] string bstrMachine, [MarshalAs(UnmanagedType.BStr)] [In] [Optional] string bstrOption);
    }

    /// <summary>
    /// The scope GUID and full type name let the runtime match this delegate by identity with an
    /// equivalent type in another assembly.
    /// </summary>
    [TypeIdentifier("e2f77a83-3965-44e7-99a5-e75c6b07d59c", "ORiN2.interop.CAO._ICaoControllerEvents_OnMessageEventHandler")]
    public delegate void _ICaoControllerEvents_OnMessageEventHandler([MarshalAs(UnmanagedType.Interface)] [In] CaoMessage pICaoMess);
}
