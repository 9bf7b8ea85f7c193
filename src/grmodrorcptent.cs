/*
 * Implements the IILBO, IContext and IIlboCallOut contracts for one screen object. It supplies
 * hook methods around construction, control setup, data item access, context values, task
 * execution, screen data and service calls, in both synchronous and asynchronous forms. Apart from
 * FillMessageObject, every method returns a fixed value (true, an empty string, 1, or a null
 * default) without reading its arguments, and it leaves every ref parameter as the caller passed
 * it. The class holds no fields. The only shared state it reaches is the HTTP session, where
 * FillMessageObject looks up the session manager and appends a message to its message object.
 */
using System;
using System.Collections;                             // Namespace for HashTable      -- For primitive classes
using System.Collections.Generic;                     // Namespace for Dictionary     -- For extended classes with <string, Object> support
using System.Web;
using System.Xml;
using Ramco.VW.RT.State;                              // This is specific to RT Server runtime, please don't remove this from export.config
using Ramco.VW.RT.Web.Core;                           // This is specific to RT Server runtime, please don't remove this from export.config
using Ramco.VW.RT.Web.Controls;                       // This is specific to RT Server runtime, please don't remove this from export.config

using Plf.Ramco.WebCallout.Interface;

namespace grmodrorcpt_
{
    /// <summary>
    /// The class has no fields and only the implicit parameterless constructor, so any two
    /// instances behave identically and nothing carries over between calls except what the HTTP
    /// session holds.
    /// </summary>
    public class grmodrorcptent : IILBO, IContext, IIlboCallOut
    {

        #region "ILBO"

        /// <summary>
        /// default(IControl) is null because IControl is an interface type, so every control id,
        /// known or not, yields null here.
        /// </summary>
        public IControl GetControl(string sControlID)
        {
            return default(IControl);
        }

        /// <summary>
        /// The result is an empty string for every link id, item name and instance number.
        /// SetDataItem keeps nothing, so a value written through it is not returned by a later call
        /// to this method.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance)
        {
            return "";
        }

        /// <summary>
        /// The value is neither stored nor checked, so null, empty or any instance number are all
        /// accepted silently.
        /// </summary>
        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue)
        {
        }

        /// <summary>
        /// Neither the tab name nor the XML node is read or modified, so the caller's screen XML
        /// leaves this call exactly as it entered.
        /// </summary>
        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
        }

        /// <summary>
        /// Returns null for any variable name, as default of an interface type.
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable)
        {
            return default(IGlobalVariable);
        }

        /// <summary>
        /// C# requires sTargetURL to be assigned before returning, so it is set to an empty string;
        /// the result is true for every control, event name and event details string.
        /// </summary>
        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL)
        {
            sTargetURL = "";
            return true;
        }

        /// <summary>
        /// Returns 1 whatever the link or item, so a caller looping from 1 to this count makes
        /// exactly one pass, regardless of how many rows the screen might show.
        /// </summary>
        public long GetDataItemInstances(string sLinkID, string sDataItemName)
        {
            return 1;
        }

        /// <summary>
        /// PreProcess1, PreProcess2 and PreProcess3 each report true without doing any work, so a
        /// caller that stops on false is never stopped by them.
        /// </summary>
        public bool PreProcess1()
        {
            return true;
        }

        public bool PreProcess2()
        {
            return true;
        }

        public bool PreProcess3()
        {
            return true;
        }

        /// <summary>
        /// With no fields, there is nothing here to reset.
        /// </summary>
        public void ResetControls()
        {
        }

        /// <summary>
        /// The XML node is not filled in, so whatever the caller placed in nodeScreenInfo
        /// beforehand is all it holds afterwards.
        /// </summary>
        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo)
        {
        }

        /// <summary>
        /// Tab name and task name are both ignored; the node is left untouched.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo)
        {
        }

        /// <summary>
        /// An empty string comes back for every tab name, including null.
        /// </summary>
        public string GetDisplayURL(string sTabName)
        {
            return "";
        }

        /// <summary>
        /// The name and value are discarded, so storing a context value has no effect that
        /// GetContextValue could later observe.
        /// </summary>
        public void SetContextValue(string sContextName, object sContextValue)
        {
        }

        /// <summary>
        /// Returns a boxed true for any context name, including names never set. Reading back a
        /// value passed to SetContextValue therefore yields true, not the stored object. This also
        /// differs from GetContextValue_Start, which yields null.
        /// </summary>
        public object GetContextValue(string sContextName)
        {
            return true;
        }

        #endregion

        #region "Events" // This should be a part of the .RTASslboExport.config file

        #region "Constructor"

        /// <summary>
        /// The construction hooks come in four stages: Start, After_AddViewInfo,
        /// After_InitializeControls and End. Each stage has a Dictionary overload and a Hashtable
        /// overload, and all of them return true while leaving the ref collection reference
        /// unchanged.
        /// </summary>
        public bool Constructor_Start(ref Dictionary<string, object> htContextItems)
        {
            return true;
        }

        /// <summary>
        /// C# picks between the Dictionary and Hashtable overloads by the static type of the
        /// argument. A change made to only one overload is therefore not seen by callers holding
        /// the other collection type.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            return true;
        }

        /// <summary>
        /// Takes the same ref collection as Constructor_Start; reassigning it here would replace
        /// the caller's variable, which this body does not do.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Dictionary<string, object> htContextItems)
        {
            return true;
        }

        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            return true;
        }

        /// <summary>
        /// Returns true regardless of the collection contents, even when the collection reference
        /// is null.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Dictionary<string, object> htContextItems)
        {
            return true;
        }

        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            return true;
        }

        /// <summary>
        /// End stage of construction; as with the earlier stages, the Hashtable overload below
        /// behaves identically.
        /// </summary>
        public bool Constructor_End(ref Dictionary<string, object> htContextItems)
        {
            return true;
        }

        public bool Constructor_End(ref Hashtable htContextItems)
        {
            return true;
        }

        #endregion

        #region "InitializeControls"

        /// <summary>
        /// The InitializeControls hooks return void, so unlike the constructor hooks they give the
        /// caller no success flag to act on.
        /// </summary>
        public void InitializeControls_Start(ref Dictionary<string, object> htContextItems)
        {
        }

        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
        }

        public void InitializeControls_End(ref Dictionary<string, object> htContextItems)
        {
        }

        public void InitializeControls_End(ref Hashtable htContextItems)
        {
        }

        /// <summary>
        /// The exception is passed by ref, so a handler could replace it or set it to null. This
        /// one leaves it as received and does not rethrow, so its presence changes nothing the
        /// caller sees.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
        }

        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
        }

        #endregion

        #region "ResetControls"

        /// <summary>
        /// ResetControls hooks mirror the InitializeControls set: Start, End and an error handler,
        /// each with both collection overloads.
        /// </summary>
        public void ResetControls_Start(ref Dictionary<string, object> htContextItems)
        {
        }

        public void ResetControls_Start(ref Hashtable htContextItems)
        {
        }

        public void ResetControls_End(ref Dictionary<string, object> htContextItems)
        {
        }

        public void ResetControls_End(ref Hashtable htContextItems)
        {
        }

        /// <summary>
        /// Receives the exception by ref and leaves it unchanged, as the other error handlers do.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
        }

        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
        }

        #endregion

        #region "AddViewInfo"

        /// <summary>
        /// AddViewInfo_Start takes only the context collection; the later AddViewInfo stages also
        /// receive the session manager and context.
        /// </summary>
        public void AddViewInfo_Start(ref Dictionary<string, object> htContextItems)
        {
        }

        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
        }

        /// <summary>
        /// The session manager and context arrive by ref, so a hook could swap the caller's
        /// references. This body leaves both references and the collection as they were.
        /// </summary>
        public void AddViewInfo_After_Context(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
        }

        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
        }

        /// <summary>
        /// Same parameters as AddViewInfo_After_Context, with the same behaviour.
        /// </summary>
        public void AddViewInfo_End(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
        }

        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext)
        {
        }

        /// <summary>
        /// Four ref parameters including the exception, all returned unchanged.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
        }

        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx)
        {
        }

        #endregion

        #region "GetControl"

        /// <summary>
        /// Returns null for any control id. The control id is passed by ref, but it is not
        /// rewritten, so the caller's string stays the same.
        /// </summary>
        public IControl GetControl_Start(ref Dictionary<string, object> htContextItems, ref string sControlID)
        {
            return default(IControl);
        }

        public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
            return default(IControl);
        }

        /// <summary>
        /// Also null; because GetControl itself returns null, every GetControl path in this class
        /// ends with no control.
        /// </summary>
        public IControl GetControl_End(ref Dictionary<string, object> htContextItems, ref string sControlID)
        {
            return default(IControl);
        }

        public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
            return default(IControl);
        }

        /// <summary>
        /// The error handler returns null as well, so a caller that falls back on its result
        /// receives no control either.
        /// </summary>
        public IControl GetControl_ErrHdlr(ref Dictionary<string, object> htContextItems, ref string sControlID, ref Exception exx)
        {
            return default(IControl);
        }

        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            return default(IControl);
        }

        #endregion

        #region "GetDataItem"

        /// <summary>
        /// Link id, item name and instance arrive by ref and are left unchanged; the returned empty
        /// string matches what GetDataItem gives.
        /// </summary>
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems)
        {
            return "";
        }

        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            return "";
        }

        /// <summary>
        /// The End stage returns the same empty string, so Start and End agree on the value for any
        /// input.
        /// </summary>
        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems)
        {
            return "";
        }

        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems)
        {
            return "";
        }

        /// <summary>
        /// Returns an empty string even though an exception is supplied, and leaves that exception
        /// as it was.
        /// </summary>
        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
            return "";
        }

        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            return "";
        }

        #endregion

        #region "GetDataItemInstances"

        /// <summary>
        /// Returns 1, consistent with GetDataItemInstances, for every link and item name.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems)
        {
            return 1;
        }

        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            return 1;
        }

        /// <summary>
        /// Same value of 1 as the Start stage; the Hashtable overload below matches.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems)
        {
            return 1;
        }

        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            return 1;
        }

        /// <summary>
        /// Returns 1 even when an exception is passed in, so an error path still reports one
        /// instance.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
            return 1;
        }

        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            return 1;
        }

        #endregion

        #region "SetDataItem"

        /// <summary>
        /// sValue is passed by ref, so a hook could rewrite the value before it is stored. Here it
        /// is left as given, along with the link, item and instance.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems)
        {
        }

        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
        }

        /// <summary>
        /// End stage of SetDataItem; nothing is written anywhere.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems)
        {
        }

        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems)
        {
        }

        /// <summary>
        /// This handler names its exception parameter ex, unlike the InitializeControls handlers
        /// which use exx. Either way it is left unchanged.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
        }

        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex)
        {
        }

        #endregion

        #region "GetVariable"

        /// <summary>
        /// Overloads the IILBO GetVariable(string). These versions take the name by ref plus a
        /// context collection, so overload resolution keeps them apart. Both return null.
        /// </summary>
        public IGlobalVariable GetVariable(ref string sVariable, ref Dictionary<string, object> htContextItems)
        {
            return default(IGlobalVariable);
        }
        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            return default(IGlobalVariable);
        }

        #endregion

        #region "PerformTask"

        /// <summary>
        /// The out URL must be assigned on every path, so it is set to an empty string. The result
        /// is true for any control id, event name or details.
        /// </summary>
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems)
        {
            sTargetURL = "";
            return true;
        }

        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems)
        {
            sTargetURL = "";
            return true;
        }

        /// <summary>
        /// Receives six collaborators by ref: the context collection, context, session manager,
        /// message object, screen launcher and data broker. None of these references is reassigned
        /// here.
        /// </summary>
        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            return true;
        }

        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            return true;
        }

        /// <summary>
        /// Same signature as PerformTask_After_Context and the same result: an empty target URL and
        /// true.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            return true;
        }

        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            sTargetURL = "";
            return true;
        }

        /// <summary>
        /// bServiceResult arrives by ref, but the return value does not depend on it. Both a true
        /// and a false service result give true here and an empty URL.
        /// </summary>
        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            return true;
        }

        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            return true;
        }

        /// <summary>
        /// The End stage also receives the service result, and it behaves exactly like
        /// PerformTask_After_ExecuteService.
        /// </summary>
        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            return true;
        }

        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            sTargetURL = "";
            return true;
        }

        /// <summary>
        /// Returns true and an empty URL even when handed an exception, which is left unchanged.
        /// </summary>
        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            return true;
        }

        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {
            sTargetURL = "";
            return true;
        }

        #endregion

        #region "UpdateScreenData"

        /// <summary>
        /// The tab name and screen node are by ref, so a hook could substitute either one. This
        /// body substitutes neither.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
        }

        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
        }

        /// <summary>
        /// Named for the per-tab branch of UpdateScreenData; the tab name it receives is not
        /// examined.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
        }

        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
        }

        /// <summary>
        /// End stage; the node and collection pass through unchanged.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
        }

        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
        }

        /// <summary>
        /// The error handler changes neither the node nor the exception.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
        }
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
        }

        #endregion

        #region "PreProcess1"

        /// <summary>
        /// PreProcess1 has Start, End and ErrHdlr stages, each returning true for both collection
        /// types.
        /// </summary>
        public bool PreProcess1_Start(ref Dictionary<string, object> htContextItems)
        {
            return true;
        }

        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            return true;
        }

        public bool PreProcess1_End(ref Dictionary<string, object> htContextItems)
        {
            return true;
        }

        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            return true;
        }

        /// <summary>
        /// Returns true even though an exception is supplied, so the error stage reports the same
        /// outcome as a normal run.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            return true;
        }

        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            return true;
        }

        #endregion

        #region "PreProcess2"

        /// <summary>
        /// PreProcess2 adds an After_ExecuteService stage that PreProcess1 lacks; all four stages
        /// return true.
        /// </summary>
        public bool PreProcess2_Start(ref Dictionary<string, object> htContextItems)
        {
            return true;
        }

        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            return true;
        }

        /// <summary>
        /// Takes only the context collection, with no service result parameter, and returns true
        /// whatever the collection holds.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Dictionary<string, object> htContextItems)
        {
            return true;
        }

        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            return true;
        }

        public bool PreProcess2_End(ref Dictionary<string, object> htContextItems)
        {
            return true;
        }

        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            return true;
        }

        public bool PreProcess2_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            return true;
        }

        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            return true;
        }

        #endregion

        #region "PreProcess3"

        /// <summary>
        /// PreProcess3 has the same four-stage shape as PreProcess2, and every stage returns true.
        /// </summary>
        public bool PreProcess3_Start(ref Dictionary<string, object> htContextItems)
        {
            return true;
        }

        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            return true;
        }

        public bool PreProcess3_After_ExecuteService(ref Dictionary<string, object> htContextItems)
        {
            return true;
        }

        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            return true;
        }

        public bool PreProcess3_End(ref Dictionary<string, object> htContextItems)
        {
            return true;
        }

        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            return true;
        }

        /// <summary>
        /// As in the other PreProcess error handlers, true comes back and the exception is not
        /// altered.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            return true;
        }

        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            return true;
        }

        #endregion

        #region "GetContext"

        /// <summary>
        /// default(object) is null, so this hook returns null for any name. That is unlike
        /// GetContextValue, which returns a boxed true.
        /// </summary>
        public object GetContextValue_Start(ref string sContextName, ref Dictionary<string, object> htContextItems)
        {
            return default(object);
        }

        public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
            return default(object);
        }

        /// <summary>
        /// The End stage also returns null whatever the context name or collection contents.
        /// </summary>
        public object GetContextValue_End(ref string sContextName, ref Dictionary<string, object> htContextItems)
        {
            return default(object);
        }

        public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
            return default(object);
        }

        /// <summary>
        /// Returns null and leaves the exception as received.
        /// </summary>
        public object GetContextValue_ErrHdlr(ref string sContextName, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            return default(object);
        }

        public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            return default(object);
        }

        #endregion

        #region "SetContext"

        /// <summary>
        /// The value arrives as a ref object, so a hook could replace it before it is stored. Here
        /// the name and value are left unchanged.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems)
        {
        }

        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
        }
        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems)
        {
        }

        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems)
        {
        }

        /// <summary>
        /// Error handler for SetContextValue; all four ref arguments come back as they were.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
        }

        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
        }

        #endregion

        #region "GetScreenData"

        /// <summary>
        /// GetScreenData hooks take the tab name, screen node and collection by ref; none is
        /// replaced or modified.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
        }

        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
        }

        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
        }

        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
        }

        /// <summary>
        /// Leaves the node and exception unchanged.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
        }

        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
        }

        #endregion

        #region "GetTaskData"

        /// <summary>
        /// The GetTaskData hooks take no context collection and have no Hashtable overload, unlike
        /// most other hook groups.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
        }

        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo)
        {
        }

        /// <summary>
        /// The exception is received by ref and left as it was.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex)
        {
        }

        #endregion

        #region "GetDisplayURL"

        /// <summary>
        /// Returns an empty string for any tab name, matching GetDisplayURL.
        /// </summary>
        public string GetDisplayURL_Start(ref string sTabName)
        {
            return "";
        }

        public string GetDisplayURL_End(ref string sTabName)
        {
            return "";
        }

        /// <summary>
        /// An empty string comes back on the error path too.
        /// </summary>
        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            return "";
        }

        #endregion

        #region "ExecuteService"

        /// <summary>
        /// The ExecuteService hooks take only the service name by ref. They return true without
        /// changing that name, so the caller's service name is preserved.
        /// </summary>
        public bool ExecuteService_Start(ref string sServiceName)
        {
            return true;
        }

        public bool ExecuteService_End(ref string sServiceName)
        {
            return true;
        }

        /// <summary>
        /// Returns true even when an exception is supplied.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex)
        {
            return true;
        }

        #endregion

        #region "FillMessageObject"

        /// <summary>
        /// Appends a message to the message object held by the session manager in the current HTTP
        /// session. The method's own parameter order (method, number, text) differs from the order
        /// in which the values are passed to AddMessage.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage)
        {
            // The try block also covers the session lookup. A null HttpContext.Current or Session
            // raises NullReferenceException. A missing entry casts to null, so GetMessageObject
            // then throws. An entry of another type raises InvalidCastException. All of these end
            // in the empty catch, and the caller gets no signal.
            try
            {
                ISessionManager ISManager;
                // The session entry must be stored under the key "SessionManager" and must
                // implement ISessionManager for the cast to succeed.
                ISManager = (ISessionManager)(HttpContext.Current.Session["SessionManager"]);

                IMessage IMsg;
                IMsg = ISManager.GetMessageObject();
                // The values go in as error number, message text and method, followed by an empty
                // string and the literal "5", so only the first three come from the caller.
                IMsg.AddMessage(sErrNumber, sErrMessage, sMethod, "", "5");
            }
            catch (Exception exx)
            {
                //ignor any exception while adding the message object message
            }

        }
        #endregion

        #region "Async_Events"

        /// <summary>
        /// start async task
        /// </summary>
        public bool BeginPerformTask_Start(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems)
        {
            // The asynchronous hooks have only Dictionary overloads, so callers holding a
            // Hashtable have no matching async hook.
            return true;
        }

        /// <summary>
        /// complete async task
        /// </summary>
        public bool BeginPerformTask_End(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems)
        {
            // Returns true without using the callback or the request state.
            return true;
        }


        /// <summary>
        /// start async task 
        /// </summary>
        public bool EndPerformTask_Start(IAsyncResult ar)
        {
            // Receives only the IAsyncResult, with no context collection, and returns true.
            return true;
        }

        /// <summary>
        /// complete async task
        /// </summary>
        public bool EndPerformTask_End(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            // Takes the same by-ref collaborators as the synchronous PerformTask_End, plus the
            // async result. None of them is reassigned.
            return true;
        }


        /// <summary>
        /// Start Context handling async code
        /// </summary>
        public bool BeginPerformTask_After_Context(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            // Mirrors PerformTask_After_Context, with a callback and request state in place of the
            // control and event arguments.
            return true;
        }

        /// <summary>
        /// write before async servicecall
        /// </summary>
        public bool BeginPerformTask_Before_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            // Returns true and leaves all six ref collaborators untouched.
            return true;
        }

        /// <summary>
        /// write in end async task after execute service
        /// </summary>
        public bool EndPerformTask_After_ExecuteService(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            // bServiceResult is received by ref, but it neither changes nor affects the result.
            return true;
        }

        /// <summary>
        /// write async error handler
        /// </summary>
        public bool EndPerformTask_ErrHdlr(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            // Returns true and leaves the exception as it was.
            return true;
        }

        /// <summary>
        /// complete context async code
        /// </summary>
        public bool EndPerformTask_After_Context(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            // Counterpart of BeginPerformTask_After_Context on the completion side; it returns
            // true.
            return true;
        }

        /// <summary>
        /// start error handler
        /// </summary>
        public bool BeginPerformTask_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            // Begin-side error handler; the exception is left unchanged.
            return true;
        }

        /// <summary>
        /// start writing async callbackfor service
        /// </summary>
        public bool BeginExecuteService_Start(AsyncCallback cb, VWRequestState reqState)
        {
            // Returns true without touching the callback or the request state.
            return true;
        }

        /// <summary>
        /// complete async callbackfor service
        /// </summary>
        public bool EndExecuteService_End(ref IAsyncResult ar)
        {
            // The IAsyncResult is passed by ref, but it is not replaced.
            return true;
        }

        /// <summary>
        /// start async callback Error handler
        /// </summary>
        public bool BeginExecuteService_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Exception ex)
        {
            // Returns true and leaves the exception as received.
            return true;
        }

        /// <summary>
        /// complete async callback Error handler
        /// </summary>
        public bool EndExecuteService_ErrHdlr(ref IAsyncResult ar, ref Exception ex)
        {
            // Both the async result and the exception come back unchanged.
            return true;
        }

        /// <summary>
        /// start async task after execute service
        /// </summary>
        public bool BeginPerformTask_After_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            // Receives the service result by ref alongside the callback, and returns true whatever
            // that result is.
            return true;
        }

        #endregion

        #endregion

    }
}
