// Does the host's part for the screen classes in src/: serves one screen request through each
// class named on the command line (all three when none is named) and prints every answer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;

namespace example
{
    /// <summary>
    /// Host that loads screen classes from the grmodrorcpt assembly by reflection and drives each
    /// one through its hooks and entry points in a fixed order, writing one console line per call.
    /// </summary>
    class Program
    {
        /// <summary>
        /// Serves each class name in turn; a name that fails the checks is reported and skipped, so
        /// one bad name does not stop the names after it.
        /// </summary>
        static void Main(string[] args)
        {
            // Assembly.Load resolves the name through the normal probing rules and throws if no
            // such assembly is found, before any class is served.
            Assembly oAssembly = Assembly.Load("grmodrorcpt");
            // Names given on the command line replace the three defaults entirely rather than
            // adding to them; for example, passing only grmodrorcpt_.grmodrorcptobjattl serves
            // that one class.
            string[] sClassNames = args.Length > 0 ? args : new string[] { "grmodrorcpt_.grmodrorcptent", "grmodrorcpt_.grmodrorcptobjattc", "grmodrorcpt_.grmodrorcptobjattl" };
            foreach (string sClassName in sClassNames)
            {
                Type oType = oAssembly.GetType(sClassName);
                // GetType(string) on the assembly gives null for an unknown name, so the null test
                // comes first and short-circuits the other two checks.
                if (oType == null || !oType.IsClass || !typeof(IILBO).IsAssignableFrom(oType))
                {
                    Console.WriteLine(sClassName + ": no screen class of grmodrorcpt, skipped");
                    continue;
                }
                Serve(oType);
            }
        }

        /// <summary>
        /// Attaches a session for one request, then calls the hook pairs around each IILBO or
        /// IContext entry point in this order: construction, the three preprocess steps, screen
        /// data, control, data items, variable, context values, PerformTask, update screen data,
        /// task data, display URL, reset, the asynchronous PerformTask and the error path. Hooks
        /// get the local values by ref, so a change a Start hook makes reaches the entry point and
        /// the End hook; for example, if GetControl_Start rewrote sControlID, GetControl and
        /// GetControl_End would receive the new id.
        /// </summary>
        static void Serve(Type oType)
        {
            Console.WriteLine("== " + oType.FullName);
            // A fresh session manager for each class, so the messages printed at the end come only
            // from this instance.
            SessionManager oSessionManager = new SessionManager();
            // The request has an empty file name and query string; the response writes to
            // TextWriter.Null, so anything written to it is discarded.
            HttpContext oHttpContext = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            // Without a session attached, oHttpContext.Session would be null and the next line
            // would throw; the container has id "example", a 20-minute timeout, is marked new,
            // uses cookies, is in-process and writable.
            SessionStateUtility.AddHttpSessionStateToContext(oHttpContext, new HttpSessionStateContainer("example", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            oHttpContext.Session["SessionManager"] = oSessionManager;
            // Screen code reaches the session through the static HttpContext.Current, which stays
            // set after Serve returns and is replaced by the next call; the tests expect
            // FillMessageObject to add nothing when it is null.
            HttpContext.Current = oHttpContext;

            // Needs a public parameterless constructor, otherwise Activator throws; the
            // Constructor_* hooks below are called by this host after the instance already exists.
            object oScreen = Activator.CreateInstance(oType);
            // The same object seen through three interfaces; each cast throws InvalidCastException
            // if the class does not implement that interface.
            IILBO ilbo = (IILBO)oScreen;
            IContext ISMContext = (IContext)oScreen;
            IIlboCallOut callout = (IIlboCallOut)oScreen;
            // The one context dictionary handed to every hook that takes one; it starts empty and
            // is passed by ref, so if a hook replaces it, every later hook gets the replacement,
            // and Say prints its item count after each call.
            Dictionary<string, object> htContextItems = new Dictionary<string, object>();
            ISessionManager ISManager = oSessionManager;
            IMessage IMsg = oSessionManager.GetMessageObject();
            // The host has no screen launcher or data broker to give, so these start null; hooks
            // may set them through ref and Refs prints what they hold.
            IScreenObjectLauncher IHandler = null;
            IDataBroker IDBroker = null;

            // A small screen-info document with one data item; its root element is what the
            // screen-data and task-data calls receive, and V prints it as OuterXml so any change a
            // hook makes shows in the output.
            XmlDocument oDocument = new XmlDocument();
            oDocument.LoadXml("<screeninfo tab=\"main\"><dataitem name=\"docno\">RCPT-001</dataitem></screeninfo>");
            XmlNode nodeScreenInfo = oDocument.DocumentElement;
            // Sample request values for a save click on the main tab; they are variables rather
            // than constants because hooks take most of them by ref.
            string sTabName = "main", sTaskName = "save", sControlID = "btnSave", sEventName = "click", sEventDetails = "";
            string sLinkID = "lnkReceipt", sDataItemName = "docno", sValue = "RCPT-001", sVariable = "user", sContextName = "ouinstance";
            // sTargetURL is left unassigned because every PerformTask hook and the entry point
            // take it as out and must assign it.
            string sServiceName = "grmodrorcpt_save", sTargetURL;
            long nInstance = 1;
            object sContextValue = "2";
            bool bServiceResult = true;

            // The bool a Constructor or PreProcess hook returns is only printed; the host goes on
            // to the next call whatever it answers.
            Say("Constructor_Start", V(callout.Constructor_Start(ref htContextItems)), htContextItems);
            callout.AddViewInfo_Start(ref htContextItems);
            Say("AddViewInfo_Start", "done", htContextItems);
            // These two hooks also get the session manager and the screen's own context by ref,
            // and the line after prints their type names, or null if a hook cleared them.
            callout.AddViewInfo_After_Context(ref htContextItems, ref ISManager, ref ISMContext);
            Say("AddViewInfo_After_Context", "done, ISManager=" + V(ISManager) + ", ISMContext=" + V(ISMContext), htContextItems);
            callout.AddViewInfo_End(ref htContextItems, ref ISManager, ref ISMContext);
            Say("AddViewInfo_End", "done, ISManager=" + V(ISManager) + ", ISMContext=" + V(ISMContext), htContextItems);
            Say("Constructor_After_AddViewInfo", V(callout.Constructor_After_AddViewInfo(ref htContextItems)), htContextItems);
            callout.InitializeControls_Start(ref htContextItems);
            Say("InitializeControls_Start", "done", htContextItems);
            callout.InitializeControls_End(ref htContextItems);
            Say("InitializeControls_End", "done", htContextItems);
            Say("Constructor_After_InitializeControls", V(callout.Constructor_After_InitializeControls(ref htContextItems)), htContextItems);
            Say("Constructor_End", V(callout.Constructor_End(ref htContextItems)), htContextItems);

            Say("PreProcess1_Start", V(callout.PreProcess1_Start(ref htContextItems)), htContextItems);
            // IILBO entry points take no context dictionary, so Say gets null and prints no item
            // count.
            Say("PreProcess1", V(ilbo.PreProcess1()), null);
            Say("PreProcess1_End", V(callout.PreProcess1_End(ref htContextItems)), htContextItems);
            Say("PreProcess2_Start", V(callout.PreProcess2_Start(ref htContextItems)), htContextItems);
            Say("PreProcess2_After_ExecuteService", V(callout.PreProcess2_After_ExecuteService(ref htContextItems)), htContextItems);
            Say("PreProcess2", V(ilbo.PreProcess2()), null);
            Say("PreProcess2_End", V(callout.PreProcess2_End(ref htContextItems)), htContextItems);
            Say("PreProcess3_Start", V(callout.PreProcess3_Start(ref htContextItems)), htContextItems);
            Say("PreProcess3_After_ExecuteService", V(callout.PreProcess3_After_ExecuteService(ref htContextItems)), htContextItems);
            Say("PreProcess3", V(ilbo.PreProcess3()), null);
            Say("PreProcess3_End", V(callout.PreProcess3_End(ref htContextItems)), htContextItems);

            // The entry point below receives the tab name and node as they stand after this hook.
            callout.GetScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Say("GetScreenData_Start", "done, sTabName=" + V(sTabName) + ", nodeScreenInfo=" + V(nodeScreenInfo), htContextItems);
            ilbo.GetScreenData(sTabName, nodeScreenInfo);
            Say("GetScreenData", "done", null);
            callout.GetScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Say("GetScreenData_End", "done, sTabName=" + V(sTabName) + ", nodeScreenInfo=" + V(nodeScreenInfo), htContextItems);

            Say("GetControl_Start", V(callout.GetControl_Start(ref htContextItems, ref sControlID)) + ", sControlID=" + V(sControlID), htContextItems);
            Say("GetControl", V(ilbo.GetControl(sControlID)), null);
            Say("GetControl_End", V(callout.GetControl_End(ref htContextItems, ref sControlID)) + ", sControlID=" + V(sControlID), htContextItems);

            Say("GetDataItemInstances_Start", V(callout.GetDataItemInstances_Start(ref sLinkID, ref sDataItemName, ref htContextItems)) + ", sLinkID=" + V(sLinkID) + ", sDataItemName=" + V(sDataItemName), htContextItems);
            Say("GetDataItemInstances", V(ilbo.GetDataItemInstances(sLinkID, sDataItemName)), null);
            Say("GetDataItemInstances_End", V(callout.GetDataItemInstances_End(ref sLinkID, ref sDataItemName, ref htContextItems)) + ", sLinkID=" + V(sLinkID) + ", sDataItemName=" + V(sDataItemName), htContextItems);

            Say("GetDataItem_Start", V(callout.GetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems)) + ", sLinkID=" + V(sLinkID) + ", sDataItemName=" + V(sDataItemName) + ", nInstance=" + V(nInstance), htContextItems);
            Say("GetDataItem", V(ilbo.GetDataItem(sLinkID, sDataItemName, nInstance)), null);
            Say("GetDataItem_End", V(callout.GetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref htContextItems)) + ", sLinkID=" + V(sLinkID) + ", sDataItemName=" + V(sDataItemName) + ", nInstance=" + V(nInstance), htContextItems);

            callout.SetDataItem_Start(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            Say("SetDataItem_Start", "done, sLinkID=" + V(sLinkID) + ", sDataItemName=" + V(sDataItemName) + ", nInstance=" + V(nInstance) + ", sValue=" + V(sValue), htContextItems);
            ilbo.SetDataItem(sLinkID, sDataItemName, nInstance, sValue);
            Say("SetDataItem", "done", null);
            callout.SetDataItem_End(ref sLinkID, ref sDataItemName, ref nInstance, ref sValue, ref htContextItems);
            Say("SetDataItem_End", "done, sLinkID=" + V(sLinkID) + ", sDataItemName=" + V(sDataItemName) + ", nInstance=" + V(nInstance) + ", sValue=" + V(sValue), htContextItems);

            // This hook has no Start/End pair: it is called once, before the entry point, which
            // then gets the variable name as the hook left it.
            Say("GetVariable(ref, ref)", V(callout.GetVariable(ref sVariable, ref htContextItems)) + ", sVariable=" + V(sVariable), htContextItems);
            Say("GetVariable", V(ilbo.GetVariable(sVariable)), null);

            callout.SetContextValue_Start(ref sContextName, ref sContextValue, ref htContextItems);
            Say("SetContextValue_Start", "done, sContextName=" + V(sContextName) + ", sContextValue=" + V(sContextValue), htContextItems);
            // sContextValue is the string "2"; the tests expect GetContextValue afterwards to
            // answer bool true, which V prints as true.
            ISMContext.SetContextValue(sContextName, sContextValue);
            Say("SetContextValue", "done", null);
            callout.SetContextValue_End(ref sContextName, ref sContextValue, ref htContextItems);
            Say("SetContextValue_End", "done, sContextName=" + V(sContextName) + ", sContextValue=" + V(sContextValue), htContextItems);

            Say("GetContextValue_Start", V(callout.GetContextValue_Start(ref sContextName, ref htContextItems)) + ", sContextName=" + V(sContextName), htContextItems);
            Say("GetContextValue", V(ISMContext.GetContextValue(sContextName)), null);
            Say("GetContextValue_End", V(callout.GetContextValue_End(ref sContextName, ref htContextItems)) + ", sContextName=" + V(sContextName), htContextItems);

            // Because sTargetURL is out on every call, each line prints the URL its own call
            // assigned, not one carried over from a previous hook.
            Say("PerformTask_Start", V(callout.PerformTask_Start(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems)) + ", sTargetURL=" + V(sTargetURL), htContextItems);
            Say("PerformTask_After_Context", V(callout.PerformTask_After_Context(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker)) + ", sTargetURL=" + V(sTargetURL) + Refs(ISMContext, ISManager, IMsg, IHandler, IDBroker), htContextItems);
            Say("PerformTask_Before_ExecuteService", V(callout.PerformTask_Before_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker)) + ", sTargetURL=" + V(sTargetURL) + Refs(ISMContext, ISManager, IMsg, IHandler, IDBroker), htContextItems);
            // The service hooks take neither context dictionary nor URL; Start and End are called
            // back to back and no service runs between them.
            Say("ExecuteService_Start", V(callout.ExecuteService_Start(ref sServiceName)) + ", sServiceName=" + V(sServiceName), null);
            Say("ExecuteService_End", V(callout.ExecuteService_End(ref sServiceName)) + ", sServiceName=" + V(sServiceName), null);
            Say("PerformTask_After_ExecuteService", V(callout.PerformTask_After_ExecuteService(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult)) + ", sTargetURL=" + V(sTargetURL) + Refs(ISMContext, ISManager, IMsg, IHandler, IDBroker) + ", bServiceResult=" + V(bServiceResult), htContextItems);
            // In this order the synchronous entry point runs after the After_ExecuteService hook
            // and before PerformTask_End.
            Say("PerformTask", V(ilbo.PerformTask(sControlID, sEventName, sEventDetails, out sTargetURL)) + ", sTargetURL=" + V(sTargetURL), null);
            Say("PerformTask_End", V(callout.PerformTask_End(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult)) + ", sTargetURL=" + V(sTargetURL) + Refs(ISMContext, ISManager, IMsg, IHandler, IDBroker) + ", bServiceResult=" + V(bServiceResult), htContextItems);

            callout.UpdateScreenData_Start(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Say("UpdateScreenData_Start", "done, sTabName=" + V(sTabName) + ", nodeScreenInfo=" + V(nodeScreenInfo), htContextItems);
            callout.UpdateScreenData_Inside_SelectCase_TabName(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Say("UpdateScreenData_Inside_SelectCase_TabName", "done, sTabName=" + V(sTabName) + ", nodeScreenInfo=" + V(nodeScreenInfo), htContextItems);
            ilbo.UpdateScreenData(sTabName, nodeScreenInfo);
            Say("UpdateScreenData", "done", null);
            callout.UpdateScreenData_End(ref sTabName, ref nodeScreenInfo, ref htContextItems);
            Say("UpdateScreenData_End", "done, sTabName=" + V(sTabName) + ", nodeScreenInfo=" + V(nodeScreenInfo), htContextItems);

            callout.GetTaskData_Start(ref sTabName, ref sTaskName, ref nodeScreenInfo);
            Say("GetTaskData_Start", "done, sTabName=" + V(sTabName) + ", sTaskName=" + V(sTaskName) + ", nodeScreenInfo=" + V(nodeScreenInfo), null);
            ilbo.GetTaskData(sTabName, sTaskName, nodeScreenInfo);
            Say("GetTaskData", "done", null);
            callout.GetTaskData_End(ref sTabName, ref sTaskName, ref nodeScreenInfo);
            Say("GetTaskData_End", "done, sTabName=" + V(sTabName) + ", sTaskName=" + V(sTaskName) + ", nodeScreenInfo=" + V(nodeScreenInfo), null);

            Say("GetDisplayURL_Start", V(callout.GetDisplayURL_Start(ref sTabName)) + ", sTabName=" + V(sTabName), null);
            Say("GetDisplayURL", V(ilbo.GetDisplayURL(sTabName)), null);
            Say("GetDisplayURL_End", V(callout.GetDisplayURL_End(ref sTabName)) + ", sTabName=" + V(sTabName), null);

            callout.ResetControls_Start(ref htContextItems);
            Say("ResetControls_Start", "done", htContextItems);
            ilbo.ResetControls();
            Say("ResetControls", "done", null);
            callout.ResetControls_End(ref htContextItems);
            Say("ResetControls_End", "done", htContextItems);

            // The asynchronous PerformTask: the service runs as a Task, whose completion calls back.
            VWRequestState reqState = new VWRequestState();
            // Set by the callback once the service task finishes; the End hooks below read it.
            IAsyncResult arService = null;
            AsyncCallback cb = delegate (IAsyncResult ar) { arService = ar; };
            Say("BeginPerformTask_Start", V(callout.BeginPerformTask_Start(cb, reqState, ref htContextItems)), htContextItems);
            Say("BeginPerformTask_After_Context", V(callout.BeginPerformTask_After_Context(cb, reqState, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker)) + Refs(ISMContext, ISManager, IMsg, IHandler, IDBroker), htContextItems);
            Say("BeginPerformTask_Before_ExecuteService", V(callout.BeginPerformTask_Before_ExecuteService(cb, reqState, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker)) + Refs(ISMContext, ISManager, IMsg, IHandler, IDBroker), htContextItems);
            Say("BeginExecuteService_Start", V(callout.BeginExecuteService_Start(cb, reqState)), null);
            // The service step is an empty Task; its continuation calls cb with that Task, which
            // implements IAsyncResult, so arService ends up holding the Task itself.
            Task oService = Task.Run(delegate () { });
            Task oCallback = oService.ContinueWith(delegate (Task t) { cb(t); });
            // The continuation runs on the thread pool, so these two hooks may run before or after
            // the callback has fired.
            Say("BeginPerformTask_After_ExecuteService", V(callout.BeginPerformTask_After_ExecuteService(cb, reqState, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult)) + Refs(ISMContext, ISManager, IMsg, IHandler, IDBroker) + ", bServiceResult=" + V(bServiceResult), htContextItems);
            Say("BeginPerformTask_End", V(callout.BeginPerformTask_End(cb, reqState, ref htContextItems)), htContextItems);
            // Blocks until the callback has run, so arService is set before any End hook reads it;
            // without the wait EndPerformTask_Start could get null.
            oCallback.Wait();
            Say("EndPerformTask_Start", V(callout.EndPerformTask_Start(arService)), null);
            Say("EndPerformTask_After_Context", V(callout.EndPerformTask_After_Context(arService, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker)) + Refs(ISMContext, ISManager, IMsg, IHandler, IDBroker), htContextItems);
            // The result is passed by ref here, so if this hook replaces it, the two End hooks
            // after it receive the replacement.
            Say("EndExecuteService_End", V(callout.EndExecuteService_End(ref arService)) + ", ar=" + V(arService), null);
            Say("EndPerformTask_After_ExecuteService", V(callout.EndPerformTask_After_ExecuteService(arService, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult)) + Refs(ISMContext, ISManager, IMsg, IHandler, IDBroker) + ", bServiceResult=" + V(bServiceResult), htContextItems);
            Say("EndPerformTask_End", V(callout.EndPerformTask_End(arService, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult)) + Refs(ISMContext, ISManager, IMsg, IHandler, IDBroker) + ", bServiceResult=" + V(bServiceResult), htContextItems);

            // One failed PerformTask: the error hook first, then the report into the session.
            Exception ex = new Exception("service " + sServiceName + " failed");
            // The exception goes in by ref, so the printed message is that of whatever exception
            // the hook leaves in ex.
            Say("PerformTask_ErrHdlr", V(callout.PerformTask_ErrHdlr(sControlID, sEventName, sEventDetails, out sTargetURL, ref htContextItems, ref ex)) + ", sTargetURL=" + V(sTargetURL) + ", ex=" + V(ex.Message), htContextItems);
            // No interface here declares FillMessageObject, so it is looked up by name on the
            // class and called through reflection with source, error number and text; for
            // grmodrorcptent the source reads grmodrorcptent : PerformTask(sControlID = "btnSave",
            // sEventName = "click"), since Type.Name drops the namespace. Invoke wraps anything
            // the method throws in a TargetInvocationException.
            oType.GetMethod("FillMessageObject").Invoke(oScreen, new object[] { oType.Name + " : PerformTask(sControlID = \"" + sControlID + "\", sEventName = \"" + sEventName + "\")", "ILBO0009", ex.Message });
            Say("FillMessageObject", "done", null);

            // The cast holds because this SessionManager always hands out its own Message; each
            // entry prints its five values joined by " | " in the order error number, text,
            // source, field and severity.
            foreach (string[] sMessage in ((Message)oSessionManager.GetMessageObject()).Messages)
            {
                Console.WriteLine("message: " + string.Join(" | ", sMessage));
            }
        }

        /// <summary>
        /// Prints the call name, an arrow and the answer text, then the context size when a
        /// dictionary is given; null means the call takes none. For example, Constructor_Start
        /// answering true with an empty dictionary prints Constructor_Start -&gt; true,
        /// htContextItems=context(0 items).
        /// </summary>
        static void Say(string sCall, string sAnswer, Dictionary<string, object> htContextItems)
        {
            Console.WriteLine(sCall + " -> " + sAnswer + (htContextItems == null ? "" : ", htContextItems=" + V(htContextItems)));
        }

        /// <summary>
        /// Starts with a comma so it can be appended straight after an answer; each reference goes
        /// through V, so only its type name or null shows.
        /// </summary>
        static string Refs(IContext ISMContext, ISessionManager ISManager, IMessage IMsg, IScreenObjectLauncher IHandler, IDataBroker IDBroker)
        {
            return ", ISMContext=" + V(ISMContext) + ", ISManager=" + V(ISManager) + ", IMsg=" + V(IMsg) + ", IHandler=" + V(IHandler) + ", IDBroker=" + V(IDBroker);
        }

        /// <summary>
        /// Formats a value for one console line; the checks run in order and the first match wins.
        /// Strings are quoted, bools and longs print as their value, XML nodes as OuterXml and the
        /// context dictionary only as its count; anything else, an int or an Exception included,
        /// prints only its type name, so a SessionManager prints SessionManager.
        /// </summary>
        static string V(object oValue)
        {
            if (oValue == null) return "null";
            if (oValue is string) return "\"" + oValue + "\"";
            if (oValue is bool) return (bool)oValue ? "true" : "false";
            if (oValue is XmlNode) return ((XmlNode)oValue).OuterXml;
            if (oValue is Dictionary<string, object>) return "context(" + ((Dictionary<string, object>)oValue).Count + " items)";
            if (oValue is long) return oValue.ToString();
            return oValue.GetType().Name;
        }
    }
}
