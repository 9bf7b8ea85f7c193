/*
 * Implements a screen object that a host runtime calls through three interfaces. Every member
 * answers with a fixed value and does no work of its own: the getters return null, an empty
 * string, 1 or true, and the setters and screen-data methods have empty bodies. Most hook methods
 * come in pairs, one taking a Dictionary<string, object> of context items and one taking a
 * Hashtable, and the two bodies in each pair are identical. The only shared state is the session's
 * message object, which FillMessageObject reaches through the current HTTP context when a method
 * body throws. After logging, most methods rethrow, but the PerformTask_ hooks return false
 * instead.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml;
using System.Xml.XPath;
using Ramco.VW.RT.Web.Controls;
using Ramco.VW.RT.Web.Core;
using System.Data.SqlClient;
using System.Collections;
using Ramco.VW.RT.State;
using Ramco.VW.SM;
using Ramco.Lib.CoreAPI;
using Plf.Ramco.WebCallout.Interface.PlgData;
using Plf.Ramco.WebCallout.Interface.CPJson;
using Plf.Ramco.WebCallout.Interface.CPJson.PS;
using Plf.Ramco.WebCallout.Interface.PlgService;
using Plf.Ramco.WebCallout.Interface.PlgCore;
using Plf.Ramco.DataProvider.CEP;
using Ramco.VW.RT.SqlSrvDAL;
using System.Collections.Generic;
using Ramco.RWD.Extn;

namespace grmodrorcpt_ 
{
    /// <summary>
    /// The class declares no fields, so each call is independent of every earlier call. The hooks
    /// can run in any order without changing one another's results. The only side effect anywhere
    /// in the class is the message FillMessageObject adds to the session.
    /// </summary>
    public class grmodrorcptobjattl : Ramco.VW.RT.Web.Core.IILBO, Ramco.VW.RT.Web.Core.IContext, Plf.Ramco.WebCallout.Interface.IIlboCallOut
    {
        /// <summary>
        /// Returns null for every control ID, so a caller that looks up any control gets no control
        /// object back. If code added to the try block throws, the catch logs the failure under
        /// ILBO0004 and then rethrows.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IControl GetControl(string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception xp)
            {
                // Builds a diagnostic label with the requested ID in quotes. For sControlID =
                // "btn1" it gives: ep_ui_prf : GetControl(sControlID = "btn1").
                String sMethod = "ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")";
                // The message is recorded before the rethrow, so the session's message list keeps
                // the failure even if a caller higher up catches and ignores the exception.
                FillMessageObject(sMethod, "ILBO0004", xp.Message);
                // The new Exception copies the original message and keeps the original as
                // InnerException. Its own stack trace starts here, so the first throw site can
                // only be found through InnerException.
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Returns an empty string for any link, data item and instance number, without any lookup.
        /// A value stored through SetDataItem therefore never comes back from here.
        /// </summary>
        public String GetDataItem(String sLinkID, String sDataItemName, Int64 nInstance)
        {
            try
            {
                return "";
            }
            catch (Exception xp)
            {
                // nInstance is concatenated through its ToString without quotes, while the string
                // arguments are quoted. For "L1", "qty" and 2 the label ends with: sDataItemName =
                // "qty", nInstance = 2).
                String sMethod = "ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")";
                // Failures in every GetDataItem variant share code ILBO0005, so they can be told
                // apart only by the label text.
                FillMessageObject(sMethod, "ILBO0005", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// The body is empty, so sValue is discarded. A later GetDataItem call for the same link,
        /// item and instance still returns an empty string.
        /// </summary>
        public void SetDataItem(String sLinkID, String sDataItemName, Int64 nInstance, String sValue)
        {
            try
            {
            }
            catch (Exception xp)
            {
                // Concatenating a null string in C# yields empty text, so a null sValue is logged
                // as sValue = "" and looks the same as an empty value.
                String sMethod = "ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")";
                FillMessageObject(sMethod, "ILBO0007", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// The body is empty: sTabName is not examined and nodeScreenInfo is left exactly as the
        /// caller passed it.
        /// </summary>
        public void UpdateScreenData(String sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception xp)
            {
                // OuterXml includes the node's own tag and all of its descendants, so for a large
                // screen node this label can be long.
                String sMethod = "ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(sMethod, "ILBO0010", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Returns null for any variable name, so callers must expect no global variable object.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IGlobalVariable GetVariable(String sVariable)
        {
            try
            {
                // The same null comes back whether or not sVariable is null or empty, because the
                // argument is never read.
                return null;
            }
            catch (Exception xp)
            {
                String sMethod = "ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")";
                FillMessageObject(sMethod, "ILBO0008", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Reports success for any control and event without running a task or navigating anywhere.
        /// The returned true and the empty sTargetURL are all the caller gets.
        /// </summary>
        public bool PerformTask(String sControlID, String sEventName, String sEventDetails, out String sTargetURL)
        {

            // C# requires every out parameter to be assigned before the method returns. Assigning
            // it before the try means the true return always hands back an empty target URL.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception xp)
            {
                // The event details string is embedded whole in the label, so long detail payloads
                // produce long messages. Its error code, ILBO0009, is shared with every
                // PerformTask_ hook.
                String sMethod = "ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(sMethod, "ILBO0009", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Returns 1 for any link and data item, so a caller that loops over instances sees exactly
        /// one, even for names that do not exist.
        /// </summary>
        public long GetDataItemInstances(String sLinkID, String sDataItemName)
        {
            try
            {
                return 1;
            }
            catch (Exception xp)
            {
                String sMethod = "ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")";
                FillMessageObject(sMethod, "ILBO0006", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Always reports that the first pre-processing step succeeded. A caller that stops on
        /// false never stops here.
        /// </summary>
        public bool PreProcess1()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                // Failures here use code ILBO0011, which ties them to the other PreProcess1 hooks
                // further down.
                String sMethod = "ep_ui_prf : PreProcess1()";
                FillMessageObject(sMethod, "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Always returns true, and on failure logs under ILBO0012, one code above PreProcess1's.
        /// </summary>
        public bool PreProcess2()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                String sMethod = "ep_ui_prf : PreProcess2()";
                FillMessageObject(sMethod, "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Always returns true, and on failure logs under ILBO0013, continuing the numbering of the
        /// PreProcess family.
        /// </summary>
        public bool PreProcess3()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                String sMethod = "ep_ui_prf : PreProcess3()";
                FillMessageObject(sMethod, "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The body is empty, so no control is cleared or reset to a default value.
        /// </summary>
        public void ResetControls()
        {
            try
            {
            }
            catch (Exception xp)
            {
                // Uses code ILBO0002, the same code the ResetControls_Start, _End and _ErrHdlr
                // hooks log under.
                String sMethod = "ep_ui_prf : ResetControls()";
                FillMessageObject(sMethod, "ILBO0002", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// The body is empty, so nodeScreenInfo is not filled with any screen data. The caller
        /// receives the node unchanged.
        /// </summary>
        public void GetScreenData(String sTabName, XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(sMethod, "ILBO0016", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// The body is empty: no task-specific data is written into nodeScreenInfo for any sTabName
        /// or sTaskName.
        /// </summary>
        public void GetTaskData(String sTabName, String sTaskName, System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception xp)
            {
                // The label quotes the tab and task names and appends the node's full XML, all
                // under code ILBO0017.
                String sMethod = "ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )";
                FillMessageObject(sMethod, "ILBO0017", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Returns an empty string for every tab name, so the caller receives no URL to display.
        /// </summary>
        public String GetDisplayURL(String sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception xp)
            {
                String sMethod = "ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")";
                FillMessageObject(sMethod, "ILBO0018", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// The body is empty, so the value is not stored. GetContextValue does not return it
        /// afterwards.
        /// </summary>
        public void SetContextValue(String sContextName, Object sContextValue)
        {
            try
            {
            }
            catch (Exception xp)
            {
                // sContextValue is an object and is concatenated unquoted through its ToString.
                // For 42 the label ends with "sContextValue = 42)", and for null nothing follows
                // the equals sign.
                String sMethod = "ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")";

                FillMessageObject(sMethod, "ILBO0015", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Returns a boxed boolean true for any context name, including names never set. The
        /// GetContextValue_Start, _End and _ErrHdlr hooks return null instead.
        /// </summary>
        public Object GetContextValue(String sContextName)
        {
            try
            {
                return true;
            }
            catch (Exception xp)
            {
                String sMethod = "ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")";
                FillMessageObject(sMethod, "ILBO0014", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }


        /// <summary>
        /// Returns true and leaves the context dictionary as passed. Because the parameter is by
        /// ref, a body could replace the caller's dictionary outright, but none does.
        /// </summary>
        public bool Constructor_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                // The Constructor_ hooks rethrow without calling FillMessageObject, so unlike the
                // other hooks a failure in them adds no message to the session.
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable overload of the hook above, with the same body. The runtime chooses between
        /// the two by the static type of the context collection it passes.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true after view information is added, and changes nothing in the context
        /// dictionary.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable overload of Constructor_After_AddViewInfo, returning true without touching the
        /// table.
        /// </summary>
        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true once controls are initialized, leaving the context items as passed.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable overload of Constructor_After_InitializeControls, with the same body and
        /// result.
        /// </summary>
        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Returns true for the final construction hook. No state is set up, because the class
        /// holds none.
        /// </summary>
        public bool Constructor_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// Hashtable overload of Constructor_End, returning true.
        /// </summary>
        public bool Constructor_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception exx)
            {
                throw new Exception(exx.Message, exx);
            }
        }

        /// <summary>
        /// The body is empty, so control initialization goes ahead with no added behaviour. This
        /// label names the class, whereas the interface methods at the top use ep_ui_prf.
        /// </summary>
        public void InitializeControls_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                // The _Start, _End and _ErrHdlr hooks all log the same label and code ILBO0001. To
                // find the stage that failed, look at the stack trace of the inner exception.
                String sMethod = "grmodrorcptobjattl : InitializeControls()";
                FillMessageObject(sMethod, "ILBO0001", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of InitializeControls_Start, with an identical empty body.
        /// </summary>
        public void InitializeControls_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : InitializeControls()";
                FillMessageObject(sMethod, "ILBO0001", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Empty hook for the end of control initialization, with the same logging rule as the
        /// _Start hook.
        /// </summary>
        public void InitializeControls_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : InitializeControls()";
                FillMessageObject(sMethod, "ILBO0001", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of InitializeControls_End.
        /// </summary>
        public void InitializeControls_End(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : InitializeControls()";
                FillMessageObject(sMethod, "ILBO0001", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// The incoming exception exx is passed by ref, so a body could replace or clear it. This
        /// one leaves it as the caller passed it.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : InitializeControls()";
                FillMessageObject(sMethod, "ILBO0001", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of InitializeControls_ErrHdlr, leaving exx unchanged.
        /// </summary>
        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : InitializeControls()";
                FillMessageObject(sMethod, "ILBO0001", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Empty hook at the start of control reset. Failures are logged under ILBO0002 with a
        /// class-named label.
        /// </summary>
        public void ResetControls_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : ResetControls()";
                FillMessageObject(sMethod, "ILBO0002", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of ResetControls_Start.
        /// </summary>
        public void ResetControls_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : ResetControls()";
                FillMessageObject(sMethod, "ILBO0002", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Empty hook at the end of control reset. No control values change.
        /// </summary>
        public void ResetControls_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : ResetControls()";
                FillMessageObject(sMethod, "ILBO0002", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of ResetControls_End.
        /// </summary>
        public void ResetControls_End(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : ResetControls()";
                FillMessageObject(sMethod, "ILBO0002", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Error hook for control reset. The ref exception passes through unchanged because the
        /// body never assigns it.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : ResetControls()";
                FillMessageObject(sMethod, "ILBO0002", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of ResetControls_ErrHdlr.
        /// </summary>
        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : ResetControls()";
                FillMessageObject(sMethod, "ILBO0002", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Empty hook at the start of adding view information, logging under ILBO0003 on failure.
        /// </summary>
        public void AddViewInfo_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : AddViewInfo()";
                FillMessageObject(sMethod, "ILBO0003", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of AddViewInfo_Start.
        /// </summary>
        public void AddViewInfo_Start(ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : AddViewInfo()";
                FillMessageObject(sMethod, "ILBO0003", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Receives the session manager and context by ref. Since the body assigns neither, the
        /// caller's references are the same objects after the call.
        /// </summary>
        public void AddViewInfo_After_Context(ref Dictionary<string, object> htContextItems, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IContext ISMContext)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : AddViewInfo()";
                FillMessageObject(sMethod, "ILBO0003", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of AddViewInfo_After_Context, with the same pass-through of ISManager
        /// and ISMContext.
        /// </summary>
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IContext ISMContext)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : AddViewInfo()";
                FillMessageObject(sMethod, "ILBO0003", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Empty hook at the end of adding view information. The session manager and context are
        /// not read.
        /// </summary>
        public void AddViewInfo_End(ref Dictionary<string, object> htContextItems, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IContext ISMContext)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : AddViewInfo()";
                FillMessageObject(sMethod, "ILBO0003", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of AddViewInfo_End.
        /// </summary>
        public void AddViewInfo_End(ref Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IContext ISMContext)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : AddViewInfo()";
                FillMessageObject(sMethod, "ILBO0003", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Error hook for AddViewInfo that leaves exx, ISManager and ISMContext exactly as passed.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Exception exx)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : AddViewInfo()";
                FillMessageObject(sMethod, "ILBO0003", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of AddViewInfo_ErrHdlr.
        /// </summary>
        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Exception exx)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : AddViewInfo()";
                FillMessageObject(sMethod, "ILBO0003", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Returns null for every control ID before the main lookup. sControlID is by ref, so a
        /// body could rewrite the ID the caller goes on to use, but this one does not.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IControl GetControl_Start(ref Dictionary<string, object> htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetControl(sControlID = \"" + sControlID + "\")";
                FillMessageObject(sMethod, "ILBO0004", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of GetControl_Start, also returning null.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetControl(sControlID = \"" + sControlID + "\")";
                FillMessageObject(sMethod, "ILBO0004", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Returns null after the lookup, for any control ID and context.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IControl GetControl_End(ref Dictionary<string, object> htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetControl(sControlID = \"" + sControlID + "\")";
                FillMessageObject(sMethod, "ILBO0004", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of GetControl_End.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID)
        {
            try
            {
                return null;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetControl(sControlID = \"" + sControlID + "\")";
                FillMessageObject(sMethod, "ILBO0004", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Error hook that returns null for the control, whatever exx holds.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IControl GetControl_ErrHdlr(ref Dictionary<string, object> htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetControl(sControlID = \"" + sControlID + "\")";
                FillMessageObject(sMethod, "ILBO0004", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of GetControl_ErrHdlr, returning null.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx)
        {
            try
            {
                return null;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetControl(sControlID = \"" + sControlID + "\")";
                FillMessageObject(sMethod, "ILBO0004", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Returns an empty string before a data item is read. In these hooks the context
        /// collection is the last parameter, not the first.
        /// </summary>
        public String GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")";
                FillMessageObject(sMethod, "ILBO0005", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of GetDataItem_Start, returning an empty string.
        /// </summary>
        public String GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")";
                FillMessageObject(sMethod, "ILBO0005", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Returns an empty string after a data item is read, whatever the instance number.
        /// </summary>
        public String GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")";
                FillMessageObject(sMethod, "ILBO0005", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of GetDataItem_End.
        /// </summary>
        public String GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref Hashtable htContextItems)
        {
            try
            {
                return "";
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")";
                FillMessageObject(sMethod, "ILBO0005", xp.Message);
                throw new Exception(xp.Message, xp);
            }

        }

        /// <summary>
        /// Error hook that returns an empty string and does not inspect exx.
        /// </summary>
        public String GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {
                return "";
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")";
                FillMessageObject(sMethod, "ILBO0005", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of GetDataItem_ErrHdlr.
        /// </summary>
        public String GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return "";
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")";
                FillMessageObject(sMethod, "ILBO0005", xp.Message);
                throw new Exception(xp.Message, xp);
            }

        }

        /// <summary>
        /// Returns 1 before instances are counted, the same count the base GetDataItemInstances
        /// gives.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")";
                FillMessageObject(sMethod, "ILBO0006", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of GetDataItemInstances_Start, returning 1.
        /// </summary>
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")";
                FillMessageObject(sMethod, "ILBO0006", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Returns 1 after instances are counted, for any link and item name.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")";
                FillMessageObject(sMethod, "ILBO0006", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of GetDataItemInstances_End.
        /// </summary>
        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems)
        {
            try
            {
                return 1;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")";
                FillMessageObject(sMethod, "ILBO0006", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Error hook returning 1, so even on the error path the reported count is one instance.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems, ref Exception exx)
        {
            try
            {
                return 1;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")";
                FillMessageObject(sMethod, "ILBO0006", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of GetDataItemInstances_ErrHdlr.
        /// </summary>
        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx)
        {
            try
            {
                return 1;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")";
                FillMessageObject(sMethod, "ILBO0006", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Empty hook before a data item is written. sValue is by ref but not assigned, so the
        /// value the caller goes on to store is the one it passed in.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref String sValue, ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")";
                FillMessageObject(sMethod, "ILBO0007", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of SetDataItem_Start.
        /// </summary>
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref String sValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")";
                FillMessageObject(sMethod, "ILBO0007", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Empty hook after a data item is written. Nothing is stored here.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref String sValue, ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")";
                FillMessageObject(sMethod, "ILBO0007", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of SetDataItem_End.
        /// </summary>
        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref String sValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")";
                FillMessageObject(sMethod, "ILBO0007", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Error hook for SetDataItem. Its incoming exception is named ex, while the catch variable
        /// is xp.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref String sValue, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")";
                FillMessageObject(sMethod, "ILBO0007", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of SetDataItem_ErrHdlr.
        /// </summary>
        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Int64 nInstance, ref String sValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")";
                FillMessageObject(sMethod, "ILBO0007", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Overloads the base GetVariable by its parameter list: two ref parameters instead of one
        /// string. It returns null for any name.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IGlobalVariable GetVariable(ref string sVariable, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetVariable(sVariable = \"" + sVariable + "\")";
                FillMessageObject(sMethod, "ILBO0008", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of the ref GetVariable, also returning null.
        /// </summary>
        public Ramco.VW.RT.Web.Controls.IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetVariable(sVariable = \"" + sVariable + "\")";
                FillMessageObject(sMethod, "ILBO0008", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Returns true before a task runs. Unlike the base PerformTask, its catch returns false
        /// instead of rethrowing, so the caller learns of a failure from the result and the session
        /// message.
        /// </summary>
        public bool PerformTask_Start(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Dictionary<string, object> htContextItems)
        {

            // Assigning before the try satisfies C#'s definite-assignment rule on both exits: the
            // true return and the false return in the catch.
            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(sMethod, "ILBO0009", xp.Message);
                // If the body threw, the caller would get false with sTargetURL still empty, and
                // no exception would reach it.
                return false;
            }
        }

        /// <summary>
        /// Hashtable overload of PerformTask_Start, with the same false-on-failure rule.
        /// </summary>
        public bool PerformTask_Start(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems)
        {

            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(sMethod, "ILBO0009", xp.Message);
                return false;
            }
        }

        /// <summary>
        /// Receives the context, session manager, message, launcher and data broker by ref. None is
        /// read or reassigned, so each reaches the next stage as passed.
        /// </summary>
        public bool PerformTask_After_Context(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Dictionary<string, object> htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker)
        {

            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(sMethod, "ILBO0009", xp.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable overload of PerformTask_After_Context.
        /// </summary>
        public bool PerformTask_After_Context(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker)
        {

            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(sMethod, "ILBO0009", xp.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true before the service call. A caller that goes ahead only on true therefore
        /// always goes ahead.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Dictionary<string, object> htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker)
        {

            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(sMethod, "ILBO0009", xp.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable overload of PerformTask_Before_ExecuteService.
        /// </summary>
        public bool PerformTask_Before_ExecuteService(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker)
        {

            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(sMethod, "ILBO0009", xp.Message);
                return false;
            }
        }

        /// <summary>
        /// Returns true whatever bServiceResult holds. For a service result of false this hook
        /// still reports true and leaves bServiceResult as false.
        /// </summary>
        public bool PerformTask_After_ExecuteService(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Dictionary<string, object> htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker, ref bool bServiceResult)
        {

            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(sMethod, "ILBO0009", xp.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable overload of PerformTask_After_ExecuteService, with the same handling of
        /// bServiceResult.
        /// </summary>
        public bool PerformTask_After_ExecuteService(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker, ref bool bServiceResult)
        {

            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(sMethod, "ILBO0009", xp.Message);
                return false;
            }
        }

        /// <summary>
        /// Final task hook. It returns true and leaves bServiceResult, the broker and the other
        /// references unchanged.
        /// </summary>
        public bool PerformTask_End(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Dictionary<string, object> htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker, ref bool bServiceResult)
        {

            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(sMethod, "ILBO0009", xp.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable overload of PerformTask_End.
        /// </summary>
        public bool PerformTask_End(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref Ramco.VW.RT.Web.Core.IContext ISMContext, ref Ramco.VW.RT.Web.Core.ISessionManager ISManager, ref Ramco.VW.RT.Web.Core.IMessage IMsg, ref Ramco.VW.RT.Web.Core.IScreenObjectLauncher IHandler, ref Ramco.VW.RT.Web.Core.IDataBroker IDBroker, ref bool bServiceResult)
        {

            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(sMethod, "ILBO0009", xp.Message);
                return false;
            }
        }

        /// <summary>
        /// Error hook that returns true and does not inspect or replace ex. The target URL handed
        /// back is empty.
        /// </summary>
        public bool PerformTask_ErrHdlr(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {

            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(sMethod, "ILBO0009", xp.Message);
                return false;
            }
        }

        /// <summary>
        /// Hashtable overload of PerformTask_ErrHdlr.
        /// </summary>
        public bool PerformTask_ErrHdlr(String sControlID, String sEventName, String sEventDetails, out String sTargetURL, ref Hashtable htContextItems, ref Exception ex)
        {

            sTargetURL = "";
            try
            {
                return true;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")";
                FillMessageObject(sMethod, "ILBO0009", xp.Message);
                return false;
            }
        }

        /// <summary>
        /// Empty hook before screen data is updated. The node is by ref, so a body could swap in a
        /// different node, but this one does not.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(sMethod, "ILBO0010", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of UpdateScreenData_Start.
        /// </summary>
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(sMethod, "ILBO0010", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Empty hook that receives the tab name during screen-data updating. No tab is singled out
        /// for handling.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(sMethod, "ILBO0010", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of UpdateScreenData_Inside_SelectCase_TabName.
        /// </summary>
        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(sMethod, "ILBO0010", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Empty hook after screen data is updated, logging under ILBO0010 like the rest of the
        /// group.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(sMethod, "ILBO0010", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of UpdateScreenData_End.
        /// </summary>
        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(sMethod, "ILBO0010", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Error hook for UpdateScreenData, leaving ex and the node as passed.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(sMethod, "ILBO0010", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of UpdateScreenData_ErrHdlr.
        /// </summary>
        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(sMethod, "ILBO0010", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Returns true at the start of the first pre-processing step, leaving the context items
        /// unchanged.
        /// </summary>
        public bool PreProcess1_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                String sMethod = "grmodrorcptobjattl : PreProcess1()";
                FillMessageObject(sMethod, "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of PreProcess1_Start.
        /// </summary>
        public bool PreProcess1_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                String sMethod = "grmodrorcptobjattl : PreProcess1()";
                FillMessageObject(sMethod, "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true at the end of the first pre-processing step.
        /// </summary>
        public bool PreProcess1_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                String sMethod = "grmodrorcptobjattl : PreProcess1()";
                FillMessageObject(sMethod, "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of PreProcess1_End.
        /// </summary>
        public bool PreProcess1_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                String sMethod = "grmodrorcptobjattl : PreProcess1()";
                FillMessageObject(sMethod, "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// The catch variable is named ex1 because the parameter already uses ex. C# forbids a
        /// catch variable that reuses the name of a parameter in scope.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception ex1)
            {
                String sMethod = "grmodrorcptobjattl : PreProcess1()";
                FillMessageObject(sMethod, "ILBO0011", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Hashtable overload of PreProcess1_ErrHdlr, with the same ex1 naming for the same reason.
        /// </summary>
        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception ex1)
            {
                String sMethod = "grmodrorcptobjattl : PreProcess1()";
                FillMessageObject(sMethod, "ILBO0011", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Returns true at the start of the second pre-processing step, logging under ILBO0012 on
        /// failure.
        /// </summary>
        public bool PreProcess2_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                String sMethod = "grmodrorcptobjattl : PreProcess2()";
                FillMessageObject(sMethod, "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of PreProcess2_Start.
        /// </summary>
        public bool PreProcess2_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                String sMethod = "grmodrorcptobjattl : PreProcess2()";
                FillMessageObject(sMethod, "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true after the second step's service call, whatever the context items hold.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                String sMethod = "grmodrorcptobjattl : PreProcess1()";
                FillMessageObject(sMethod, "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of PreProcess2_After_ExecuteService.
        /// </summary>
        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                String sMethod = "grmodrorcptobjattl : PreProcess1()";
                FillMessageObject(sMethod, "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true at the end of the second pre-processing step.
        /// </summary>
        public bool PreProcess2_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                String sMethod = "grmodrorcptobjattl : PreProcess2()";
                FillMessageObject(sMethod, "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of PreProcess2_End.
        /// </summary>
        public bool PreProcess2_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                String sMethod = "grmodrorcptobjattl : PreProcess2()";
                FillMessageObject(sMethod, "ILBO0012", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error hook for the second step. It returns true and uses ex1 to avoid clashing with the
        /// ex parameter.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception ex1)
            {
                String sMethod = "grmodrorcptobjattl : PreProcess2()";
                FillMessageObject(sMethod, "ILBO0012", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Hashtable overload of PreProcess2_ErrHdlr.
        /// </summary>
        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception ex1)
            {
                String sMethod = "grmodrorcptobjattl : PreProcess2()";
                FillMessageObject(sMethod, "ILBO0012", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Returns true at the start of the third pre-processing step, logging under ILBO0013 on
        /// failure.
        /// </summary>
        public bool PreProcess3_Start(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                String sMethod = "grmodrorcptobjattl : PreProcess3()";
                FillMessageObject(sMethod, "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of PreProcess3_Start.
        /// </summary>
        public bool PreProcess3_Start(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                String sMethod = "grmodrorcptobjattl : PreProcess3()";
                FillMessageObject(sMethod, "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true after the third step's service call, for any context items.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                String sMethod = "grmodrorcptobjattl : PreProcess1()";
                FillMessageObject(sMethod, "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of PreProcess3_After_ExecuteService.
        /// </summary>
        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                String sMethod = "grmodrorcptobjattl : PreProcess1()";
                FillMessageObject(sMethod, "ILBO0011", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns true at the end of the third pre-processing step.
        /// </summary>
        public bool PreProcess3_End(ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                String sMethod = "grmodrorcptobjattl : PreProcess3()";
                FillMessageObject(sMethod, "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Hashtable overload of PreProcess3_End.
        /// </summary>
        public bool PreProcess3_End(ref Hashtable htContextItems)
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                String sMethod = "grmodrorcptobjattl : PreProcess3()";
                FillMessageObject(sMethod, "ILBO0013", ex.Message);
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Error hook for the third step. It returns true and leaves ex untouched.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception ex1)
            {
                String sMethod = "grmodrorcptobjattl : PreProcess3()";
                FillMessageObject(sMethod, "ILBO0013", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Hashtable overload of PreProcess3_ErrHdlr.
        /// </summary>
        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return true;
            }
            catch (Exception ex1)
            {
                String sMethod = "grmodrorcptobjattl : PreProcess3()";
                FillMessageObject(sMethod, "ILBO0013", ex1.Message);
                throw new Exception(ex1.Message, ex1);
            }
        }

        /// <summary>
        /// Returns null for any context name before the lookup. The base GetContextValue returns
        /// true instead.
        /// </summary>
        public Object GetContextValue_Start(ref string sContextName, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetContextValue(sContextName = \"" + sContextName + "\")";
                FillMessageObject(sMethod, "ILBO0014", xp.Message);
                throw new Exception(xp.Message, xp);
            }

        }

        /// <summary>
        /// Hashtable overload of GetContextValue_Start, returning null.
        /// </summary>
        public Object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetContextValue(sContextName = \"" + sContextName + "\")";
                FillMessageObject(sMethod, "ILBO0014", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Returns null after the context lookup, for any name.
        /// </summary>
        public Object GetContextValue_End(ref string sContextName, ref Dictionary<string, object> htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetContextValue(sContextName = \"" + sContextName + "\")";
                FillMessageObject(sMethod, "ILBO0014", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of GetContextValue_End.
        /// </summary>
        public Object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems)
        {
            try
            {
                return null;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetContextValue(sContextName = \"" + sContextName + "\")";
                FillMessageObject(sMethod, "ILBO0014", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Error hook returning null for the context value, whatever ex holds.
        /// </summary>
        public Object GetContextValue_ErrHdlr(ref string sContextName, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
                return null;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetContextValue(sContextName = \"" + sContextName + "\")";
                FillMessageObject(sMethod, "ILBO0014", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of GetContextValue_ErrHdlr.
        /// </summary>
        public Object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
                return null;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetContextValue(sContextName = \"" + sContextName + "\")";
                FillMessageObject(sMethod, "ILBO0014", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Empty hook before a context value is stored. sContextValue is by ref and not assigned,
        /// so the caller's object goes on unchanged.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref Object sContextValue, ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")";
                FillMessageObject(sMethod, "ILBO0015", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of SetContextValue_Start.
        /// </summary>
        public void SetContextValue_Start(ref string sContextName, ref Object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")";
                FillMessageObject(sMethod, "ILBO0015", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Empty hook after a context value is stored. Nothing is written into htContextItems.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref Object sContextValue, ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")";
                FillMessageObject(sMethod, "ILBO0015", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of SetContextValue_End.
        /// </summary>
        public void SetContextValue_End(ref string sContextName, ref Object sContextValue, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")";
                FillMessageObject(sMethod, "ILBO0015", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Error hook for SetContextValue, logging under ILBO0015 if its own body throws.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref Object sContextValue, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")";
                FillMessageObject(sMethod, "ILBO0015", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of SetContextValue_ErrHdlr.
        /// </summary>
        public void SetContextValue_ErrHdlr(ref string sContextName, ref Object sContextValue, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")";
                FillMessageObject(sMethod, "ILBO0015", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Empty hook before screen data is read into the node, which is left as passed.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(sMethod, "ILBO0016", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of GetScreenData_Start.
        /// </summary>
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(sMethod, "ILBO0016", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Empty hook after screen data is read. No elements are added to nodeScreenInfo.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(sMethod, "ILBO0016", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of GetScreenData_End.
        /// </summary>
        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(sMethod, "ILBO0016", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Error hook for GetScreenData, logging under ILBO0016 if its own body throws.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(sMethod, "ILBO0016", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Hashtable overload of GetScreenData_ErrHdlr.
        /// </summary>
        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")";
                FillMessageObject(sMethod, "ILBO0016", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Unlike most hooks, the GetTaskData hooks take no context collection and have no
        /// Hashtable overload: one method serves each stage.
        /// </summary>
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )";
                FillMessageObject(sMethod, "ILBO0017", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Empty hook after task data is read. sTaskName and the node reach the caller unchanged.
        /// </summary>
        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )";
                FillMessageObject(sMethod, "ILBO0017", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Error hook for GetTaskData, leaving ex as passed.
        /// </summary>
        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref System.Xml.XmlNode nodeScreenInfo, ref Exception ex)
        {
            try
            {
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )";
                FillMessageObject(sMethod, "ILBO0017", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Returns an empty display URL before the main method runs. Like the base method, it takes
        /// only the tab name.
        /// </summary>
        public String GetDisplayURL_Start(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetDisplayURL(sTabName = \"" + sTabName + "\")";
                FillMessageObject(sMethod, "ILBO0018", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Returns an empty display URL after the main method runs.
        /// </summary>
        public String GetDisplayURL_End(ref string sTabName)
        {
            try
            {
                return "";
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetDisplayURL(sTabName = \"" + sTabName + "\")";
                FillMessageObject(sMethod, "ILBO0018", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Error hook returning an empty display URL, whatever ex holds.
        /// </summary>
        public String GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex)
        {
            try
            {
                return "";
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : GetDisplayURL(sTabName = \"" + sTabName + "\")";
                FillMessageObject(sMethod, "ILBO0018", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }


        /// <summary>
        /// Returns true before a service runs. sServiceName is by ref, so a body could change which
        /// name the caller uses, but this one does not.
        /// </summary>
        public bool ExecuteService_Start(ref String sServiceName)
        {

            try
            {
                return true;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : ExecuteService(sServiceName = \"" + sServiceName + "\")";
                FillMessageObject(sMethod, "ILBO0019", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Returns true after a service runs. Nothing here reports the service's own outcome.
        /// </summary>
        public bool ExecuteService_End(ref String sServiceName)
        {

            try
            {
                return true;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : ExecuteService(sServiceName = \"" + sServiceName + "\")";

                FillMessageObject(sMethod, "ILBO0019", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Error hook for ExecuteService that returns true and leaves ex unchanged.
        /// </summary>
        public bool ExecuteService_ErrHdlr(ref String sServiceName, ref Exception ex)
        {

            try
            {
                return true;
            }
            catch (Exception xp)
            {
                String sMethod = "grmodrorcptobjattl : ExecuteService(sServiceName = \"" + sServiceName + "\")";

                FillMessageObject(sMethod, "ILBO0019", xp.Message);
                throw new Exception(xp.Message, xp);
            }
        }

        /// <summary>
        /// Adds one entry to the message object held by the session manager: the error code, the
        /// message text and the method label. Every logging catch block above calls it.
        /// </summary>
        public void FillMessageObject(String sMethod, String sErrNumber, String sErrMessage)
        {
            // Any failure while logging is swallowed by the empty catch, so a missing HTTP context
            // or session never replaces the exception the caller is about to rethrow.
            try
            {
                // HttpContext.Current is null outside a request, and a missing "SessionManager"
                // entry gives null. Either case throws on the next line and ends in the empty
                // catch, so nothing is logged.
                ISessionManager ilboISManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                // A fresh lookup on each call. Because the class caches nothing, every log entry
                // goes to the session current at the moment of failure.
                IMessage imsg = ilboISManager.GetMessageObject();
                // The method label is passed third and the error code first. The remaining two
                // arguments are constants, the same for every message.
                imsg.AddMessage(sErrNumber, sErrMessage, sMethod, String.Empty, "5");
            }
            catch (Exception)
            {
            }
        }

        #region Callout Implementations.

        /// <summary>
        /// These callout bodies return true directly, with no try/catch. An exception from code
        /// added here would propagate without a session message. Each takes only the Dictionary
        /// form of the context items.
        /// </summary>
        public bool BeginPerformTask_Start(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems)
        {
            return true;
        }

        /// <summary>
        /// Returns true at the end of the begin stage of an asynchronous task, ignoring cb and
        /// reqState.
        /// </summary>
        public bool BeginPerformTask_End(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems)
        {
            return true;
        }

        /// <summary>
        /// Returns true at the start of the end stage, without inspecting the asynchronous result.
        /// </summary>
        public bool EndPerformTask_Start(IAsyncResult ar)
        {
            return true;
        }

        /// <summary>
        /// Returns true and leaves bServiceResult and every ref reference as passed.
        /// </summary>
        public bool EndPerformTask_End(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            return true;
        }

        /// <summary>
        /// Returns true after context is set up in the begin stage. The ref services are passed
        /// through untouched.
        /// </summary>
        public bool BeginPerformTask_After_Context(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            return true;
        }

        /// <summary>
        /// Returns true before the service call in the begin stage, so a caller that proceeds only
        /// on true always proceeds.
        /// </summary>
        public bool BeginPerformTask_Before_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            return true;
        }

        /// <summary>
        /// Returns true after the service call in the end stage, whatever bServiceResult holds.
        /// </summary>
        public bool EndPerformTask_After_ExecuteService(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            return true;
        }

        /// <summary>
        /// Error hook for the end stage, returning true and leaving ex unchanged.
        /// </summary>
        public bool EndPerformTask_ErrHdlr(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            return true;
        }

        /// <summary>
        /// Returns true after context is set up in the end stage, ignoring ar.
        /// </summary>
        public bool EndPerformTask_After_Context(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker)
        {
            return true;
        }

        /// <summary>
        /// Error hook for the begin stage, returning true whatever ex holds.
        /// </summary>
        public bool BeginPerformTask_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref Exception ex)
        {
            return true;
        }

        /// <summary>
        /// Returns true before an asynchronous service starts, ignoring the callback and request
        /// state.
        /// </summary>
        public bool BeginExecuteService_Start(AsyncCallback cb, VWRequestState reqState)
        {
            return true;
        }

        /// <summary>
        /// Returns true after an asynchronous service ends. ar is by ref but not reassigned.
        /// </summary>
        public bool EndExecuteService_End(ref IAsyncResult ar)
        {
            return true;
        }

        /// <summary>
        /// Error hook for starting an asynchronous service, returning true.
        /// </summary>
        public bool BeginExecuteService_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Exception ex)
        {
            return true;
        }

        /// <summary>
        /// Error hook for ending an asynchronous service, returning true and leaving ar and ex as
        /// passed.
        /// </summary>
        public bool EndExecuteService_ErrHdlr(ref IAsyncResult ar, ref Exception ex)
        {
            return true;
        }

        /// <summary>
        /// Returns true after the service call in the begin stage, leaving bServiceResult
        /// unchanged.
        /// </summary>
        public bool BeginPerformTask_After_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult)
        {
            return true;
        }
        #endregion

    }

}
