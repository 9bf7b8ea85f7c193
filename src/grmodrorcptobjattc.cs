/*
 * Implements the screen-object, context and callout interfaces for one screen, and every member
 * only returns a fixed default. The direct interface methods answer the host with no control,
 * empty strings, an instance count of 1, null for variables and true for each process step. The
 * remaining methods are hooks named after a host step with _Start, _After_..., _Inside_..., _End
 * or _ErrHdlr suffixes, and many come in a Dictionary and a Hashtable overload. The class holds no
 * fields, so nothing is shared between calls except through arguments. Failures in try blocks log
 * through FillMessageObject into the session's message object.
 */
namespace grmodrorcpt_ {
    using System;
    using Ramco.VW.RT.Web.Controls;
    using Ramco.VW.RT.Web.Jscript;
    using Ramco.VW.RT.Web.Core;
    using System.Collections;
    using System.Collections.Generic;
    using Ramco.VW.RT.Web.UI;
    using Ramco.VW.RT.Web.Client;
    using Ramco.VW.RT.State;
    using System.Xml;
    using System.Web;
    using Plf.Ramco.WebCallout.Interface;

    /// <summary>
    /// The class declares no instance fields. A value one hook wants another hook to see can only
    /// travel through the arguments, mainly htContextItems, or through the session.
    /// </summary>
    public class grmodrorcptobjattc : IILBO, IContext, IIlboCallOut {

        /// <summary>
        /// Returns null for every sControlID, so any caller of this screen gets no control object
        /// back and must cope with a null result.
        /// </summary>
        public IControl GetControl(string sControlID) {
            try {
                return null;
            } catch (Exception oExp) {
                // The logged method text is the prefix "ep_ui_prf", the call name and its
                // argument. For sControlID = "btnSave" it reads ep_ui_prf : GetControl(sControlID
                // = "btnSave"), stored under code ILBO0004, which is the two literals joined.
                FillMessageObject("ep_ui_prf : GetControl(sControlID = \"" + sControlID + "\")", "ILBO" + "0004", oExp.Message);
                // Wrapping in a new Exception keeps the caught exception as InnerException, so its
                // type and stack trace survive. The caller sees only the base Exception type
                // carrying the same Message.
                throw new Exception(oExp.Message, oExp);
            }
        }

        /// <summary>
        /// Returns an empty string rather than null for every link, data item and instance, so
        /// callers can concatenate or compare the result without a null check.
        /// </summary>
        public string GetDataItem(string sLinkID, string sDataItemName, long nInstance) {
            try {
                return "";
            } catch (Exception oExp) {
                // nInstance is a long joined without quotes while the two strings are quoted.
                // Instance 3 of item qty on link L1 logs as GetDataItem(sLinkID = "L1",
                // sDataItemName = "qty", nInstance = 3) under ILBO0005.
                FillMessageObject("ep_ui_prf : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO" + "0005", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue) {
            // The try block holds no statements, so sValue is ignored and nothing is stored. Code
            // added inside it is covered by the catch, which logs under ILBO0007 and rethrows.
            try {
            } catch (Exception oExp) {
                // sValue is copied whole into the logged text between quotes, so whatever the
                // caller tried to store appears in the session message when this path logs.
                FillMessageObject("ep_ui_prf : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO" + "0007", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo) {
            // nodeScreenInfo is left untouched, so the XML handed in reaches the caller exactly as
            // it was passed.
            try {
            } catch (Exception oExp) {
                // The catch reads nodeScreenInfo.OuterXml to build its text, so this logging path
                // needs a non-null node. With a null node, building the message throws before
                // FillMessageObject runs.
                FillMessageObject("ep_ui_prf : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO" + "0010", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }


        /// <summary>
        /// Returns null for any variable name, so this screen exposes no global variable through
        /// this entry point.
        /// </summary>
        public IGlobalVariable GetVariable(string sVariable) {
            try {
                return null;
            } catch (Exception oExp) {
                FillMessageObject("ep_ui_prf : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO" + "0008", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL) {
            // sTargetURL is an out parameter, so the compiler requires it to be assigned before
            // any return. Assigning it ahead of the try satisfies that on every path.
            sTargetURL = "";

            try {

                // Reports success without doing any work. The caller receives true together with
                // an empty target URL.
                return true;
            } catch (Exception oExp) {
                FillMessageObject("ep_ui_prf : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO" + "0009", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }

        }


        public long GetDataItemInstances(string sLinkID, string sDataItemName) {
            try {
                // Reports a count of 1 rather than 0 for every data item. A caller that loops over
                // the count therefore visits exactly one instance, and GetDataItem returns an
                // empty string for it.
                return 1;
            } catch (Exception oExp) {
                FillMessageObject("ep_ui_prf : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO" + "0006", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        /// <summary>
        /// The three PreProcess steps each return true with no work. If code added to them throws,
        /// they log under their own codes, ILBO0011, ILBO0012 and ILBO0013, and rethrow.
        /// </summary>
        public bool PreProcess1() {
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("ep_ui_prf : PreProcess1()", "ILBO" + "0011", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }
        /// <summary>
        /// Same shape as PreProcess1; only the logged name and the code ILBO0012 differ.
        /// </summary>
        public bool PreProcess2() {
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("ep_ui_prf : PreProcess2()", "ILBO" + "0012", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }
        /// <summary>
        /// Third step of the sequence. Its catch logs under ILBO0013 with no arguments in the
        /// method text.
        /// </summary>
        public bool PreProcess3() {
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("ep_ui_prf : PreProcess3()", "ILBO" + "0013", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }
        public void ResetControls() {
            // No control is touched, so values set on controls before this call are left as they
            // were.
            try {
            } catch (Exception oExp) {
                FillMessageObject("ep_ui_prf : ResetControls()", "ILBO" + "0002", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }


        public void GetScreenData(string sTabName, XmlNode nodeScreenInfo) {
            // Adds nothing to nodeScreenInfo, so the node comes back to the caller with the
            // content it arrived with.
            try {

            } catch (Exception oExp) {
                FillMessageObject("ep_ui_prf : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO" + "0016", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }
        /// <summary>
        /// Ignores sTaskName as well as the tab and node. Failures log under ILBO0017 and need a
        /// non-null node for the OuterXml read.
        /// </summary>
        public void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo) {
            try {
            } catch (Exception oExp) {
                FillMessageObject("ep_ui_prf : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO" + "0017", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }
        /// <summary>
        /// Returns an empty string for every tab name, never null.
        /// </summary>
        public string GetDisplayURL(string sTabName) {
            try {
                return "";
            } catch (Exception oExp) {
                FillMessageObject("ep_ui_prf : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO" + "0018", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }


        public void SetContextValue(string sContextName, object sContextValue) {
            // The value is not kept anywhere, so a later GetContextValue call does not reflect it.
            try {

            } catch (Exception oExp) {
                // sContextValue is an object joined through its ToString and without quotes. The
                // value 42 logs as sContextValue = 42), and null leaves nothing after the equals
                // sign.
                FillMessageObject("ep_ui_prf : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO" + "0015", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }
        public object GetContextValue(string sContextName) {
            try {

                // Returns a boxed bool true for any context name, whatever was earlier passed to
                // SetContextValue.
                return true;
            } catch (Exception oExp) {
                FillMessageObject("ep_ui_prf : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO" + "0014", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }




        /// <summary>
        /// Constructor hooks return true and, unlike most hooks here, rethrow without calling
        /// FillMessageObject. A failure in them leaves no entry in the session's message object.
        /// </summary>
        public bool Constructor_Start(ref Dictionary<string, object> htContextItems) {
            try {

                return true;
            } catch (Exception oExp) {
                // Rewraps with the same message and keeps the caught exception as InnerException,
                // so nothing is logged on this path.
                throw new Exception(oExp.Message, oExp);
            }
        }
        /// <summary>
        /// Hashtable overload with the same body as the Dictionary version above. A change to one
        /// should be mirrored in the other, because the two share no code.
        /// </summary>
        public bool Constructor_Start(ref Hashtable htContextItems) {
            try {

                return true;
            } catch (Exception oExp) {
                throw new Exception(oExp.Message, oExp);
            }
        }

        public bool Constructor_After_AddViewInfo(ref Dictionary<string, object> htContextItems) {
            // Returns true and leaves the collection as passed. htContextItems is by ref, so a
            // body could replace the caller's whole collection, not only its entries.
            try {
                return true;
            } catch (Exception oExp) {
                throw new Exception(oExp.Message, oExp);
            }
        }
        public bool Constructor_After_AddViewInfo(ref Hashtable htContextItems) {
            try {
                return true;
            } catch (Exception oExp) {
                throw new Exception(oExp.Message, oExp);
            }
        }
        public bool Constructor_After_InitializeControls(ref Dictionary<string, object> htContextItems) {
            // Returns true; like the other Constructor hooks, its catch only rewraps and does not
            // log.
            try {
                return true;
            } catch (Exception oExp) {
                throw new Exception(oExp.Message, oExp);
            }
        }
        public bool Constructor_After_InitializeControls(ref Hashtable htContextItems) {
            try {
                return true;
            } catch (Exception oExp) {
                throw new Exception(oExp.Message, oExp);
            }
        }

        public bool Constructor_End(ref Dictionary<string, object> htContextItems) {
            // Returns true and leaves htContextItems unchanged. Its Hashtable twin below behaves
            // the same.
            try {
                return true;
            } catch (Exception oExp) {
                throw new Exception(oExp.Message, oExp);
            }
        }
        public bool Constructor_End(ref Hashtable htContextItems) {
            try {
                return true;
            } catch (Exception oExp) {
                throw new Exception(oExp.Message, oExp);
            }
        }

        //InitializeControls
        public void InitializeControls_Start(ref Dictionary<string, object> htContextItems) {
            // InitializeControls hooks log under ILBO0001 with the text grmodrorcptobjattc :
            // InitializeControls(). That text carries no arguments, so their log entries differ
            // only in the exception message.
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : InitializeControls()", "ILBO" + "0001", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }
        public void InitializeControls_Start(ref Hashtable htContextItems) {
            // Hashtable twin of the start hook, with the same code and text.
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : InitializeControls()", "ILBO" + "0001", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void InitializeControls_End(ref Dictionary<string, object> htContextItems) {
            // The empty try means this end hook makes no change to htContextItems.
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : InitializeControls()", "ILBO" + "0001", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }
        public void InitializeControls_End(ref Hashtable htContextItems) {
            // Hashtable version of the end hook; same logging as its Dictionary twin.
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : InitializeControls()", "ILBO" + "0001", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void InitializeControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception exx) {
            // exx is by ref, so a handler body could replace or clear the exception the caller
            // holds. This one leaves it as it was passed.
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : InitializeControls()", "ILBO" + "0001", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void InitializeControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx) {
            // Hashtable version of the error hook; exx is again left unchanged.
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : InitializeControls()", "ILBO" + "0001", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }


        //ResetControls
        public void ResetControls_Start(ref Dictionary<string, object> htContextItems) {
            // ResetControls hooks log under ILBO0002, the same code as the direct ResetControls
            // method, so one code covers both paths. Their text starts with grmodrorcptobjattc
            // rather than ep_ui_prf, which tells the two apart.
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : ResetControls()", "ILBO" + "0002", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }
        public void ResetControls_Start(ref Hashtable htContextItems) {
            // Hashtable twin of the start hook, with identical logging.
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : ResetControls()", "ILBO" + "0002", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void ResetControls_End(ref Dictionary<string, object> htContextItems) {
            // The end hook is empty, so resetting leaves htContextItems unchanged.
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : ResetControls()", "ILBO" + "0002", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }
        public void ResetControls_End(ref Hashtable htContextItems) {
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : ResetControls()", "ILBO" + "0002", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void ResetControls_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception exx) {
            // Leaves exx untouched. A rethrow from here would be wrapped and logged as ILBO0002.
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : ResetControls()", "ILBO" + "0002", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void ResetControls_ErrHdlr(ref Hashtable htContextItems, ref Exception exx) {
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : ResetControls()", "ILBO" + "0002", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }


        //AddViewInfo
        public void AddViewInfo_Start(ref Dictionary<string, object> htContextItems) {
            // AddViewInfo hooks share code ILBO0003 and the text grmodrorcptobjattc :
            // AddViewInfo().
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : AddViewInfo()", "ILBO" + "0003", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }
        public void AddViewInfo_Start(ref Hashtable htContextItems) {
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : AddViewInfo()", "ILBO" + "0003", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void AddViewInfo_After_Context(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext) {
            // Receives the session manager and the context by ref. This body reads neither, and a
            // value assigned to either here would replace the caller's variable.
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : AddViewInfo()", "ILBO" + "0003", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }
        public void AddViewInfo_After_Context(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext) {
            // Hashtable twin, which also leaves ISManager and ISMContext as they arrived.
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : AddViewInfo()", "ILBO" + "0003", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void AddViewInfo_End(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext) {
            // Final AddViewInfo hook; it changes nothing it receives.
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : AddViewInfo()", "ILBO" + "0003", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }
        public void AddViewInfo_End(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext) {
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : AddViewInfo()", "ILBO" + "0003", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void AddViewInfo_ErrHdlr(ref Dictionary<string, object> htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx) {
            // The error hook gets the same session objects plus exx by ref, and leaves all of them
            // unchanged.
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : AddViewInfo()", "ILBO" + "0003", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void AddViewInfo_ErrHdlr(ref Hashtable htContextItems, ref ISessionManager ISManager, ref IContext ISMContext, ref Exception exx) {
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : AddViewInfo()", "ILBO" + "0003", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }




        //GetControl
        public IControl GetControl_Start(ref Dictionary<string, object> htContextItems, ref string sControlID) {
            // Returns null whatever sControlID holds. sControlID is by ref, so a body could
            // rewrite the ID the caller goes on to use.
            try {
                return null;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetControl(sControlID = \"" + sControlID + "\")", "ILBO" + "0004", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public IControl GetControl_Start(ref Hashtable htContextItems, ref string sControlID) {
            try {
                // Hashtable twin; also returns null.
                return null;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetControl(sControlID = \"" + sControlID + "\")", "ILBO" + "0004", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public IControl GetControl_End(ref Dictionary<string, object> htContextItems, ref string sControlID) {
            try {
                // The end hook also returns null, so no stage of GetControl yields a control.
                return null;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetControl(sControlID = \"" + sControlID + "\")", "ILBO" + "0004", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public IControl GetControl_End(ref Hashtable htContextItems, ref string sControlID) {
            try {
                return null;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetControl(sControlID = \"" + sControlID + "\")", "ILBO" + "0004", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public IControl GetControl_ErrHdlr(ref Dictionary<string, object> htContextItems, ref string sControlID, ref Exception exx) {
            try {
                // Even on the error path the result is null, and exx is not touched.
                return null;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetControl(sControlID = \"" + sControlID + "\")", "ILBO" + "0004", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public IControl GetControl_ErrHdlr(ref Hashtable htContextItems, ref string sControlID, ref Exception exx) {
            try {
                return null;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetControl(sControlID = \"" + sControlID + "\")", "ILBO" + "0004", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        //GetDataItem
        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems) {
            // Returns an empty string. All three identifying arguments, including nInstance, are
            // by ref, so a body could redirect which item the caller reads.
            try {
                return "";
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO" + "0005", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public string GetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems) {
            try {
                // Hashtable twin with the same empty result.
                return "";
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO" + "0005", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems) {
            try {
                // End hook; the empty string matches what the direct GetDataItem returns.
                return "";
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO" + "0005", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public string GetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems) {
            try {
                return "";
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO" + "0005", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Dictionary<string, object> htContextItems, ref Exception exx) {
            try {
                // The error hook returns an empty string rather than rethrowing exx, so the result
                // seen after a failure equals the normal one.
                return "";
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO" + "0005", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public string GetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref Hashtable htContextItems, ref Exception exx) {
            try {
                return "";
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ")", "ILBO" + "0005", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        //GetDataItemInstances
        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems) {
            try {
                // Returns a count of 1 for every link and item, matching the direct
                // GetDataItemInstances.
                return 1;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO" + "0006", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public long GetDataItemInstances_Start(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems) {
            try {
                // Hashtable twin, returning 1.
                return 1;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO" + "0006", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems) {
            try {
                // End hook returning 1; no stage reports zero instances.
                return 1;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO" + "0006", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public long GetDataItemInstances_End(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems) {
            try {
                return 1;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO" + "0006", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Dictionary<string, object> htContextItems, ref Exception exx) {
            try {
                // The error hook also returns 1 and leaves exx unchanged.
                return 1;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO" + "0006", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public long GetDataItemInstances_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref Hashtable htContextItems, ref Exception exx) {
            try {
                return 1;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetDataItemInstances(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\")", "ILBO" + "0006", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        //SetDataItem
        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems) {
            // Stores nothing; every argument, including sValue, is by ref and left as it arrived.
            try {
            } catch (Exception oExp) {
                // The text lists all four arguments in order. For example: SetDataItem(sLinkID =
                // "L1", sDataItemName = "qty", nInstance = 2, sValue = "5") under ILBO0007.
                FillMessageObject("grmodrorcptobjattc : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO" + "0007", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void SetDataItem_Start(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems) {
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO" + "0007", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems) {
            // End hook; the value passed in is still not stored.
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO" + "0007", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void SetDataItem_End(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems) {
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO" + "0007", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Dictionary<string, object> htContextItems, ref Exception ex) {
            // The exception parameter here is named ex rather than exx, and it is left unchanged.
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO" + "0007", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void SetDataItem_ErrHdlr(ref string sLinkID, ref string sDataItemName, ref long nInstance, ref string sValue, ref Hashtable htContextItems, ref Exception ex) {
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : SetDataItem(sLinkID = \"" + sLinkID + "\", sDataItemName = \"" + sDataItemName + "\", nInstance = " + nInstance + ", sValue = \"" + sValue + "\")", "ILBO" + "0007", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }


        //GetVariable
        public IGlobalVariable GetVariable(ref string sVariable, ref Dictionary<string, object> htContextItems) {
            // Overloads the one-argument GetVariable through its ref parameters and
            // htContextItems, and likewise returns null.
            try {
                return null;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO" + "0008", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public IGlobalVariable GetVariable(ref string sVariable, ref Hashtable htContextItems) {
            // Hashtable version, returning null.
            try {
                return null;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetVariable(sVariable = \"" + sVariable + "\")", "ILBO" + "0008", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        //PerformTask
        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems) {
            // Assigned before the try, so the out parameter is set even on the catch path that
            // returns false.
            sTargetURL = "";
            try {

                return true;
            } catch (Exception oExp) {
                // Unlike most hooks here, the PerformTask hooks log and then return false instead
                // of rethrowing. The caller learns of the failure only from that false result and
                // the session message.
                FillMessageObject("grmodrorcptobjattc : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO" + "0009", oExp.Message);
                return false;

            }

        }

        public bool PerformTask_Start(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems) {
            // Hashtable twin; it sets the same empty URL and uses the same false-on-failure catch.
            sTargetURL = "";
            try {

                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO" + "0009", oExp.Message);
                return false;

            }

        }

        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker) {
            sTargetURL = "";
            // Gets the context, session manager, message object, screen launcher and data broker
            // by ref, and uses none of them; it returns true.
            try {

                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO" + "0009", oExp.Message);
                return false;

            }

        }

        public bool PerformTask_After_Context(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker) {
            sTargetURL = "";
            // Hashtable twin of the After_Context hook, with the same pass-through result.
            try {

                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO" + "0009", oExp.Message);
                return false;

            }

        }



        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker) {
            sTargetURL = "";
            // Before_ExecuteService returns true with the same set of objects left untouched.
            try {

                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO" + "0009", oExp.Message);
                return false;

            }

        }

        public bool PerformTask_Before_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker) {
            sTargetURL = "";
            // Hashtable version of Before_ExecuteService.
            try {

                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO" + "0009", oExp.Message);
                return false;

            }

        }

        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult) {
            sTargetURL = "";
            // bServiceResult arrives by ref, and this body neither reads nor changes it. Whatever
            // the caller holds stays as it was.
            try {

                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO" + "0009", oExp.Message);
                return false;

            }

        }

        public bool PerformTask_After_ExecuteService(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult) {
            sTargetURL = "";
            // Hashtable version; bServiceResult is again left unchanged.
            try {

                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO" + "0009", oExp.Message);
                return false;

            }

        }

        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult) {
            sTargetURL = "";
            // The end hook returns true and hands back an empty sTargetURL, so no stage of
            // PerformTask supplies a target URL.
            try {

                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO" + "0009", oExp.Message);
                return false;

            }

        }

        public bool PerformTask_End(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult) {
            sTargetURL = "";
            // Hashtable twin of the end hook.
            try {

                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO" + "0009", oExp.Message);
                return false;

            }

        }


        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Dictionary<string, object> htContextItems, ref Exception ex) {
            sTargetURL = "";
            // The error hook returns true and leaves ex unchanged. Only its own catch path yields
            // false.
            try {

                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO" + "0009", oExp.Message);
                return false;

            }

        }

        public bool PerformTask_ErrHdlr(string sControlID, string sEventName, string sEventDetails, out string sTargetURL, ref Hashtable htContextItems, ref Exception ex) {
            sTargetURL = "";
            // Hashtable version of the error hook, with the same result.
            try {

                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PerformTask(sControlID = \"" + sControlID + "\",  sEventName = \"" + sEventName + "\", sEventDetails = \"" + sEventDetails + "\")", "ILBO" + "0009", oExp.Message);
                return false;

            }

        }



        //UpdateScreenData
        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems) {
            // Leaves the tab name and node as passed. The catch needs a non-null node for
            // OuterXml, as in the direct UpdateScreenData.
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO" + "0010", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void UpdateScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems) {
            // Hashtable twin of the start hook.
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO" + "0010", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems) {
            // Receives the same three arguments as the start hook and makes no change to them.
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO" + "0010", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void UpdateScreenData_Inside_SelectCase_TabName(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems) {
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO" + "0010", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems) {
            // The end hook is empty, so the node reaches the caller in the state it arrived in.
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO" + "0010", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void UpdateScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems) {
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO" + "0010", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems, ref Exception ex) {
            // The error hook leaves ex as passed and logs under ILBO0010 only if code added here
            // throws.
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO" + "0010", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void UpdateScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex) {
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : UpdateScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo =\"" + nodeScreenInfo.OuterXml + "\")", "ILBO" + "0010", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }



        //PreProcess1
        public bool PreProcess1_Start(ref Dictionary<string, object> htContextItems) {
            // Returns true with no work. htContextItems is left as it was passed.
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PreProcess1()", "ILBO" + "0011", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public bool PreProcess1_Start(ref Hashtable htContextItems) {
            // Hashtable twin of the first PreProcess hook.
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PreProcess1()", "ILBO" + "0011", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public bool PreProcess1_End(ref Dictionary<string, object> htContextItems) {
            // End hook; returns true.
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PreProcess1()", "ILBO" + "0011", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public bool PreProcess1_End(ref Hashtable htContextItems) {
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PreProcess1()", "ILBO" + "0011", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public bool PreProcess1_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex) {
            // The error hook returns true rather than false, leaving ex unchanged.
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PreProcess1()", "ILBO" + "0011", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public bool PreProcess1_ErrHdlr(ref Hashtable htContextItems, ref Exception ex) {
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PreProcess1()", "ILBO" + "0011", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        //PreProcess2

        public bool PreProcess2_Start(ref Dictionary<string, object> htContextItems) {
            // Start of the second step; returns true.
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PreProcess2()", "ILBO" + "0012", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public bool PreProcess2_Start(ref Hashtable htContextItems) {
            // Hashtable twin.
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PreProcess2()", "ILBO" + "0012", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public bool PreProcess2_After_ExecuteService(ref Dictionary<string, object> htContextItems) {
            // Takes only htContextItems and returns true; no service is called from this body.
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PreProcess1()", "ILBO" + "0011", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public bool PreProcess2_After_ExecuteService(ref Hashtable htContextItems) {
            // Hashtable version of the same hook, returning true.
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PreProcess1()", "ILBO" + "0011", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public bool PreProcess2_End(ref Dictionary<string, object> htContextItems) {
            // End of the second step; returns true.
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PreProcess2()", "ILBO" + "0012", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public bool PreProcess2_End(ref Hashtable htContextItems) {
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PreProcess2()", "ILBO" + "0012", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public bool PreProcess2_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex) {
            // The error hook returns true and leaves ex as passed.
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PreProcess2()", "ILBO" + "0012", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public bool PreProcess2_ErrHdlr(ref Hashtable htContextItems, ref Exception ex) {
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PreProcess2()", "ILBO" + "0012", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        //PreProcess3
        public bool PreProcess3_Start(ref Dictionary<string, object> htContextItems) {
            try {
                // Start of the third step; returns true under code ILBO0013 on failure.
                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PreProcess3()", "ILBO" + "0013", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public bool PreProcess3_Start(ref Hashtable htContextItems) {
            // Hashtable twin.
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PreProcess3()", "ILBO" + "0013", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public bool PreProcess3_After_ExecuteService(ref Dictionary<string, object> htContextItems) {
            // After_ExecuteService hook of the third step; it takes only htContextItems and
            // returns true.
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PreProcess1()", "ILBO" + "0011", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public bool PreProcess3_After_ExecuteService(ref Hashtable htContextItems) {
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PreProcess1()", "ILBO" + "0011", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public bool PreProcess3_End(ref Dictionary<string, object> htContextItems) {
            try {
                // End of the third step; returns true.
                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PreProcess3()", "ILBO" + "0013", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public bool PreProcess3_End(ref Hashtable htContextItems) {
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PreProcess3()", "ILBO" + "0013", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }


        public bool PreProcess3_ErrHdlr(ref Dictionary<string, object> htContextItems, ref Exception ex) {
            // The error hook of the third step returns true and does not touch ex.
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PreProcess3()", "ILBO" + "0013", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public bool PreProcess3_ErrHdlr(ref Hashtable htContextItems, ref Exception ex) {
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : PreProcess3()", "ILBO" + "0013", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }






        //GetContextValue
        public object GetContextValue_Start(ref string sContextName, ref Dictionary<string, object> htContextItems) {
            try {

                // Returns null, while the direct GetContextValue returns a boxed true. The two
                // paths therefore give different results for the same name.
                return null;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO" + "0014", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public object GetContextValue_Start(ref string sContextName, ref Hashtable htContextItems) {
            try {

                // Hashtable twin, returning null.
                return null;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO" + "0014", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public object GetContextValue_End(ref string sContextName, ref Dictionary<string, object> htContextItems) {
            try {

                // End hook, also returning null.
                return null;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO" + "0014", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public object GetContextValue_End(ref string sContextName, ref Hashtable htContextItems) {
            try {

                return null;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO" + "0014", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public object GetContextValue_ErrHdlr(ref string sContextName, ref Dictionary<string, object> htContextItems, ref Exception ex) {
            try {

                // The error hook returns null and leaves ex unchanged.
                return null;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO" + "0014", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public object GetContextValue_ErrHdlr(ref string sContextName, ref Hashtable htContextItems, ref Exception ex) {
            try {

                return null;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetContextValue(sContextName = \"" + sContextName + "\")", "ILBO" + "0014", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }


        //SetContextValue
        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems) {
            // sContextValue is a ref object, so a body could swap in a different value for the
            // caller. This one keeps nothing.
            try {

            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO" + "0015", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void SetContextValue_Start(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems) {
            // Hashtable twin of the start hook.
            try {

            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO" + "0015", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems) {
            // End hook; nothing is written to htContextItems.
            try {

            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO" + "0015", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void SetContextValue_End(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems) {
            try {

            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO" + "0015", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Dictionary<string, object> htContextItems, ref Exception ex) {
            // The error hook leaves the name, value and ex as passed.
            try {

            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO" + "0015", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void SetContextValue_ErrHdlr(ref string sContextName, ref object sContextValue, ref Hashtable htContextItems, ref Exception ex) {
            try {

            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : SetContextValue(sContextName = \"" + sContextName + "\", sContextValue = " + sContextValue + ")", "ILBO" + "0015", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        //GetScreenData
        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems) {
            // Makes no change to nodeScreenInfo. Its catch reads OuterXml, so logging needs a
            // non-null node.
            try {

            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO" + "0016", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void GetScreenData_Start(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems) {
            // Hashtable twin of the start hook.
            try {

            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO" + "0016", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems) {
            // End hook; the node keeps the content it arrived with.
            try {

            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO" + "0016", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void GetScreenData_End(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems) {
            try {

            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO" + "0016", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Dictionary<string, object> htContextItems, ref Exception ex) {
            // The error hook logs under ILBO0016 if code added here throws.
            try {

            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO" + "0016", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public void GetScreenData_ErrHdlr(ref string sTabName, ref XmlNode nodeScreenInfo, ref Hashtable htContextItems, ref Exception ex) {
            try {

            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetScreenData(sTabName = \"" + sTabName + "\", nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\")", "ILBO" + "0016", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }



        //GetTaskData
        public void GetTaskData_Start(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo) {
            // GetTaskData hooks take no htContextItems and exist in one overload only. They leave
            // the tab, task and node unchanged.
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO" + "0017", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }

        }

        public void GetTaskData_End(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo) {
            // End hook for GetTaskData; it makes no changes.
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO" + "0017", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }

        }

        public void GetTaskData_ErrHdlr(ref string sTabName, ref string sTaskName, ref XmlNode nodeScreenInfo, ref Exception ex) {
            // The error hook leaves ex unchanged; failures log under ILBO0017.
            try {
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetTaskData(sTabName = \"" + sTabName + "\", sTaskName = \"" + sTaskName + "\",  nodeScreenInfo = \"" + nodeScreenInfo.OuterXml + "\" )", "ILBO" + "0017", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }

        }

        //GetDisplayURL
        public string GetDisplayURL_Start(ref string sTabName) {
            // Returns an empty string for any tab, matching the direct GetDisplayURL.
            try {
                return "";
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO" + "0018", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public string GetDisplayURL_End(ref string sTabName) {
            // End hook, also returning an empty string.
            try {
                return "";
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO" + "0018", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public string GetDisplayURL_ErrHdlr(ref string sTabName, ref Exception ex) {
            try {
                // The error hook returns an empty string instead of rethrowing ex.
                return "";
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : GetDisplayURL(sTabName = \"" + sTabName + "\")", "ILBO" + "0018", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        //ExecuteService
        public bool ExecuteService_Start(ref string sServiceName) {
            // ExecuteService hooks have no direct counterpart among this class's methods. They
            // return true and log under ILBO0019.
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO" + "0019", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public bool ExecuteService_End(ref string sServiceName) {
            // End hook; returns true with sServiceName left unchanged.
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO" + "0019", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }

        public bool ExecuteService_ErrHdlr(ref string sServiceName, ref Exception ex) {
            // The error hook returns true and leaves ex as passed.
            try {
                return true;
            } catch (Exception oExp) {
                FillMessageObject("grmodrorcptobjattc : ExecuteService(sServiceName = \"" + sServiceName + "\")", "ILBO" + "0019", oExp.Message);
                throw new Exception(oExp.Message, oExp);
            }
        }



        /// <summary>
        /// Shared logger for every logging catch. It pulls the message object from the session and
        /// appends one entry, so errors collect there instead of being written out directly.
        /// </summary>
        public void FillMessageObject(string sMethod, string sErrNumber, string sErrMessage) {
            try {

                // A missing HttpContext.Current or Session, or an entry that is not an
                // ISessionManager, throws here. A null entry casts to null and then
                // GetMessageObject throws. The empty catch below absorbs each of these, so a
                // failed log never replaces the exception the caller is about to rethrow.
                ISessionManager ISManager = (ISessionManager)HttpContext.Current.Session["SessionManager"];
                IMessage oMessage = ISManager.GetMessageObject();
                // Arguments go in as error number, exception message and method text, followed by
                // a fixed empty string and "5". For example: ("ILBO0004", message, "ep_ui_prf :
                // GetControl(sControlID = \"btnSave\")", "", "5").
                oMessage.AddMessage(sErrNumber, sErrMessage, sMethod, string.Empty, "5");
            } catch (Exception) {

            }
        }

        /// <summary>
        /// The async hooks have no try/catch and only Dictionary overloads. Each returns true at
        /// once, so nothing is ever logged from them.
        /// </summary>
        public bool BeginPerformTask_Start(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems) {
            return true;
        }

        /// <summary>
        /// Returns true and leaves htContextItems as passed.
        /// </summary>
        public bool BeginPerformTask_End(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems) {
            return true;

        }

        /// <summary>
        /// Receives only the async result and returns true.
        /// </summary>
        public bool EndPerformTask_Start(IAsyncResult ar) {
            return true;
        }

        /// <summary>
        /// Returns true with bServiceResult and the session objects left unchanged.
        /// </summary>
        public bool EndPerformTask_End(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult) {
            return true;
        }



        /// <summary>
        /// Returns true; none of the by-ref objects is read or replaced.
        /// </summary>
        public bool BeginPerformTask_After_Context(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker) {
            return true;
        }

        /// <summary>
        /// Same pass-through result before the service step of the async path.
        /// </summary>
        public bool BeginPerformTask_Before_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker) {
            return true;
        }

        /// <summary>
        /// Returns true without reading bServiceResult.
        /// </summary>
        public bool EndPerformTask_After_ExecuteService(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult) {
            return true;
        }

        /// <summary>
        /// Returns true and leaves ex unchanged.
        /// </summary>
        public bool EndPerformTask_ErrHdlr(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref Exception ex) {
            return true;
        }

        /// <summary>
        /// Returns true; the context objects stay as the caller passed them.
        /// </summary>
        public bool EndPerformTask_After_Context(IAsyncResult ar, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker) {
            return true;
        }

        /// <summary>
        /// Returns true and does not alter ex.
        /// </summary>
        public bool BeginPerformTask_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref Exception ex) {
            return true;
        }

        /// <summary>
        /// Returns true without using the callback or the request state.
        /// </summary>
        public bool BeginExecuteService_Start(AsyncCallback cb, VWRequestState reqState) {
            return true;
        }

        /// <summary>
        /// Returns true; ar is by ref and left unchanged.
        /// </summary>
        public bool EndExecuteService_End(ref IAsyncResult ar) {
            return true;
        }

        /// <summary>
        /// Returns true and leaves ex as passed.
        /// </summary>
        public bool BeginExecuteService_ErrHdlr(AsyncCallback cb, VWRequestState reqState, ref Exception ex) {
            return true;
        }

        /// <summary>
        /// Returns true; both ar and ex stay unchanged.
        /// </summary>
        public bool EndExecuteService_ErrHdlr(ref IAsyncResult ar, ref Exception ex) {
            return true;
        }


        /// <summary>
        /// The last async hook also returns true, leaving bServiceResult and the session objects as
        /// passed.
        /// </summary>
        public bool BeginPerformTask_After_ExecuteService(AsyncCallback cb, VWRequestState reqState, ref Dictionary<string, object> htContextItems, ref IContext ISMContext, ref ISessionManager ISManager, ref IMessage IMsg, ref IScreenObjectLauncher IHandler, ref IDataBroker IDBroker, ref bool bServiceResult) {
            return true;
        }
    }
}
