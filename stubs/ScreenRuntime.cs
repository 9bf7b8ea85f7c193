// Stand-in for the web screen runtime that hosts the screen classes in src/: not the runtime itself,
// only the types that src/ and the example name, with the members that they call.
using System.Collections.Generic;
using System.Xml;
using Ramco.VW.RT.Web.Controls;

namespace Ramco.VW.RT.Web.Core
{
    public interface IILBO
    {
        IControl GetControl(string sControlID);
        string GetDataItem(string sLinkID, string sDataItemName, long nInstance);
        void SetDataItem(string sLinkID, string sDataItemName, long nInstance, string sValue);
        void UpdateScreenData(string sTabName, XmlNode nodeScreenInfo);
        IGlobalVariable GetVariable(string sVariable);
        bool PerformTask(string sControlID, string sEventName, string sEventDetails, out string sTargetURL);
        long GetDataItemInstances(string sLinkID, string sDataItemName);
        bool PreProcess1();
        bool PreProcess2();
        bool PreProcess3();
        void ResetControls();
        void GetScreenData(string sTabName, XmlNode nodeScreenInfo);
        void GetTaskData(string sTabName, string sTaskName, XmlNode nodeScreenInfo);
        string GetDisplayURL(string sTabName);
    }

    public interface IContext
    {
        void SetContextValue(string sContextName, object sContextValue);
        object GetContextValue(string sContextName);
    }

    public interface ISessionManager
    {
        IMessage GetMessageObject();
    }

    public interface IMessage
    {
        void AddMessage(string sErrNumber, string sErrMessage, string sSource, string sField, string sSeverity);
    }

    public interface IScreenObjectLauncher
    {
    }

    public interface IDataBroker
    {
    }

    /// <summary>
    /// The session manager that the host keeps in the HTTP session under "SessionManager"; it hands
    /// out its one message object.
    /// </summary>
    public class SessionManager : ISessionManager
    {
        private readonly Message oMessage = new Message();

        public IMessage GetMessageObject()
        {
            return oMessage;
        }
    }

    /// <summary>
    /// Keeps every added message, in order, as its five values: error number, error text, source,
    /// field and severity.
    /// </summary>
    public class Message : IMessage
    {
        public List<string[]> Messages = new List<string[]>();

        public void AddMessage(string sErrNumber, string sErrMessage, string sSource, string sField, string sSeverity)
        {
            Messages.Add(new string[] { sErrNumber, sErrMessage, sSource, sField, sSeverity });
        }
    }
}

namespace Ramco.VW.RT.Web.Controls
{
    public interface IControl
    {
    }

    public interface IGlobalVariable
    {
    }
}

namespace Ramco.VW.RT.State
{
    public class VWRequestState
    {
    }
}

// Namespaces that a using directive in src/ names and that no type used here comes from.
namespace Ramco.VW.RT.Web.Jscript { }
namespace Ramco.VW.RT.Web.UI { }
namespace Ramco.VW.RT.Web.Client { }
namespace Ramco.VW.RT.SqlSrvDAL { }
namespace Ramco.VW.SM { }
namespace Ramco.Lib.CoreAPI { }
namespace Ramco.RWD.Extn { }
namespace Plf.Ramco.WebCallout.Interface.PlgData { }
namespace Plf.Ramco.WebCallout.Interface.PlgCore { }
namespace Plf.Ramco.WebCallout.Interface.PlgService { }
namespace Plf.Ramco.WebCallout.Interface.CPJson.PS { }
namespace Plf.Ramco.DataProvider.CEP { }
