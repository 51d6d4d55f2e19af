// Stand-in for the ORiN2 CAO engine, a Windows COM server that is not available here.
// It holds the engine's object model (engine, workspace, controllers, files, tasks, variables and
// their collections) with only the members the program calls; each provider's devices are stood
// in by a CaoController subclass in the files beside this one. See ../shared/DEVICES.md.
using System;
using System.Collections;
using System.Collections.Generic;

namespace ORiN2.interop.CAO
{
    /// <summary>An object of the engine; its Index is its place in its collection.</summary>
    public abstract class CaoObject
    {
        internal IList Owner;

        public int Index => Owner.IndexOf(this);

        /// <summary>Called when the object is removed from its collection.</summary>
        internal virtual void Removed()
        {
        }
    }

    public class CaoCollection<T> where T : CaoObject
    {
        internal readonly List<T> List = new List<T>();

        internal T Add(T item)
        {
            item.Owner = List;
            List.Add(item);
            return item;
        }

        public void Remove(int index)
        {
            T item = List[index];
            List.RemoveAt(index);
            item.Removed();
        }
    }

    public class CaoEngine
    {
        public CaoWorkspaces Workspaces { get; } = new CaoWorkspaces();

        public CaoEngine()
        {
            Workspaces.Add(new CaoWorkspace());
        }
    }

    public class CaoWorkspaces : CaoCollection<CaoWorkspace>
    {
        public CaoWorkspace Item(int index) => List[index];
    }

    public class CaoWorkspace : CaoObject, ICaoWorkspace
    {
        /// <summary>The providers installed in this engine, by name.</summary>
        private static readonly Dictionary<string, Func<CaoWorkspace, CaoController>> Providers =
            new Dictionary<string, Func<CaoWorkspace, CaoController>>
            {
                { "CaoProv.OpenCV", ws => new OpenCvController() },
                { "CaoProv.DENSO.RC8", ws => new Rc8Controller() },
                { "CaoProv.Beckhoff.ADS", ws => new AdsController() },
                { "CaoProv.Canon.VB", ws => new CanonController(ws) },
                { "CaoProv.DENSO.QRCode", ws => new QrController() },
            };

        public CaoControllers Controllers { get; } = new CaoControllers();

        public CaoController AddController(string bstrController, string bstrProvider, string bstrMachine = "", string bstrOption = "")
        {
            if (!Providers.TryGetValue(bstrProvider, out var create))
                throw new Exception("Provider not found: " + bstrProvider);
            return Controllers.Add(create(this));
        }
    }

    public class CaoControllers : CaoCollection<CaoController>
    {
    }

    /// <summary>A controller of some provider; the provider's subclass makes its files, tasks and variables.</summary>
    public class CaoController : CaoObject, ICaoController
    {
        public event _ICaoControllerEvents_OnMessageEventHandler OnMessage;

        public CaoFiles Files { get; } = new CaoFiles();
        public CaoTasks Tasks { get; } = new CaoTasks();
        public CaoVariables Variables { get; } = new CaoVariables();

        public virtual dynamic this[string bstrOption] => throw NotFound(bstrOption);

        public CaoFile AddFile(string bstrName, string bstrOption = "") => Files.Add(NewFile(bstrName, bstrOption));

        public CaoTask AddTask(string bstrName, string bstrOption = "") => Tasks.Add(NewTask(bstrName));

        public CaoVariable AddVariable(string bstrName, string bstrOption = "") => Variables.Add(NewVariable(bstrName));

        protected virtual CaoFile NewFile(string name, string option) => throw NotFound(name);

        protected virtual CaoTask NewTask(string name) => throw NotFound(name);

        protected virtual CaoVariable NewVariable(string name) => throw NotFound(name);

        protected static Exception NotFound(string name) => new Exception("Not found: " + name);

        /// <summary>Raises OnMessage, as the engine does from its own thread.</summary>
        protected void RaiseMessage(object value) => OnMessage?.Invoke(new CaoMessage { Value = value });
    }

    public class CaoFiles : CaoCollection<CaoFile>
    {
    }

    public class CaoFile : CaoObject, ICaoFile
    {
        public virtual dynamic Value { get; set; }

        public object ID { get; set; }

        public virtual dynamic Execute(string bstrCommand, object vntParam = null) =>
            throw new Exception("Not supported: " + bstrCommand);
    }

    public class CaoTasks : CaoCollection<CaoTask>
    {
    }

    public abstract class CaoTask : CaoObject, ICaoTask
    {
        public CaoVariables Variables { get; } = new CaoVariables();

        public CaoVariable AddVariable(string bstrName, string bstrOption = "") => Variables.Add(NewVariable(bstrName));

        protected abstract CaoVariable NewVariable(string name);

        public abstract void Start(int lMode = 0, string bstrOption = null);

        public abstract void Stop(int lMode = 0, string bstrOption = null);
    }

    public class CaoVariables : CaoCollection<CaoVariable>
    {
    }

    /// <summary>A variable whose value the provider reads and writes through the two functions.</summary>
    public class CaoVariable : CaoObject
    {
        private readonly Func<object> getter;
        private readonly Action<object> setter;

        internal CaoVariable(Func<object> getter, Action<object> setter = null)
        {
            this.getter = getter;
            this.setter = setter;
        }

        public dynamic Value
        {
            get => getter();
            set => (setter ?? throw new Exception("Read only variable"))(value);
        }
    }

    /// <summary>
    /// Here CAO.cs is built into the interop assembly itself, not embedded into the program, so its
    /// [TypeIdentifier] marks bind to this attribute of the namespace: with the one of
    /// System.Runtime.InteropServices the compiler would take its types for embedded copies and look
    /// for the real ones in vain (CS1748).
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Delegate)]
    internal sealed class TypeIdentifierAttribute : Attribute
    {
        public TypeIdentifierAttribute()
        {
        }

        public TypeIdentifierAttribute(string scope, string identifier)
        {
        }
    }

    public class CaoMessage
    {
        public dynamic Value { get; internal set; }
    }
}
