/*
 * Runs xUnit theories that load each of the three screen classes from grmodrorcpt and pin down how
 * they answer: the IILBO and IContext entry points give fixed neutral values, every synchronous
 * and asynchronous PerformTask hook answers true, with an empty target URL where it has one, and
 * each public method taking a Hashtable by ref behaves like its Dictionary twin. A last theory
 * checks that FillMessageObject writes into the session manager reached through
 * HttpContext.Current, and writes nothing when there is none. Each test builds its own instance
 * through Create, so no state carries between them except the static HttpContext.Current, which
 * that last test resets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Web;
using System.Web.SessionState;
using System.Xml;
using Plf.Ramco.WebCallout.Interface;
using Ramco.VW.RT.State;
using Ramco.VW.RT.Web.Core;
using Xunit;

namespace tests
{
    public class ScreenClassTests
    {
        /// <summary>
        /// Each theory below runs once per name here, so every test runs three times.
        /// </summary>
        public static readonly TheoryData<string> ClassNames = new TheoryData<string> { "grmodrorcpt_.grmodrorcptent", "grmodrorcpt_.grmodrorcptobjattc", "grmodrorcpt_.grmodrorcptobjattl" };

        /// <summary>
        /// Passing true to GetType makes an unknown class name fail the test with a
        /// TypeLoadException naming it, instead of a null reaching Activator.
        /// </summary>
        static object Create(string sClassName)
        {
            return Activator.CreateInstance(Assembly.Load("grmodrorcpt").GetType(sClassName, true));
        }

        [Theory, MemberData(nameof(ClassNames))]
        public void EntryPointsGiveNeutralAnswers(string sClassName)
        {
            IILBO ilbo = (IILBO)Create(sClassName);
            IContext context = (IContext)ilbo;
            string sTargetURL;

            Assert.Null(ilbo.GetControl("btnSave"));
            Assert.Null(ilbo.GetVariable("user"));
            Assert.Equal("", ilbo.GetDataItem("lnk", "docno", 1));
            Assert.Equal(1, ilbo.GetDataItemInstances("lnk", "docno"));
            Assert.True(ilbo.PerformTask("btnSave", "click", "", out sTargetURL));
            Assert.Equal("", sTargetURL);
            Assert.True(ilbo.PreProcess1());
            Assert.True(ilbo.PreProcess2());
            Assert.True(ilbo.PreProcess3());
            Assert.Equal("", ilbo.GetDisplayURL("main"));
            context.SetContextValue("ouinstance", "2");
            // Assert.Equal with an object compares through Equals, so only a boxed bool true
            // passes; the string "2" stored just before, or the text "true", would fail.
            Assert.Equal(true, context.GetContextValue("ouinstance"));
        }

        [Theory, MemberData(nameof(ClassNames))]
        public void PerformTaskCycleAnswersTrueAndKeepsTheContext(string sClassName)
        {
            object oScreen = Create(sClassName);
            IIlboCallOut callout = (IIlboCallOut)oScreen;
            Dictionary<string, object> htGiven = new Dictionary<string, object> { { "key", "value" } };
            // htGiven keeps the original reference, so Assert.Same proves no hook swapped the
            // dictionary through its ref parameter, and the Equal check proves its one entry was
            // left as it was.
            Dictionary<string, object> htContextItems = htGiven;
            IContext ISMContext = (IContext)oScreen;
            ISessionManager ISManager = new SessionManager();
            IMessage IMsg = ISManager.GetMessageObject();
            IScreenObjectLauncher IHandler = null;
            IDataBroker IDBroker = null;
            bool bServiceResult = true;
            Exception ex = new Exception("failed");
            string sTargetURL;
            // Each answer is paired with the sTargetURL its own call assigned, so every pair must
            // be (true, "").
            List<KeyValuePair<bool, string>> answers = new List<KeyValuePair<bool, string>>();

            answers.Add(new KeyValuePair<bool, string>(callout.PerformTask_Start("btnSave", "click", "", out sTargetURL, ref htContextItems), sTargetURL));
            answers.Add(new KeyValuePair<bool, string>(callout.PerformTask_After_Context("btnSave", "click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTargetURL));
            answers.Add(new KeyValuePair<bool, string>(callout.PerformTask_Before_ExecuteService("btnSave", "click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker), sTargetURL));
            answers.Add(new KeyValuePair<bool, string>(callout.PerformTask_After_ExecuteService("btnSave", "click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTargetURL));
            answers.Add(new KeyValuePair<bool, string>(callout.PerformTask_End("btnSave", "click", "", out sTargetURL, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult), sTargetURL));
            answers.Add(new KeyValuePair<bool, string>(callout.PerformTask_ErrHdlr("btnSave", "click", "", out sTargetURL, ref htContextItems, ref ex), sTargetURL));

            Assert.All(answers, answer => Assert.Equal(new KeyValuePair<bool, string>(true, ""), answer));
            Assert.Same(htGiven, htContextItems);
            Assert.Equal(new Dictionary<string, object> { { "key", "value" } }, htContextItems);
        }

        [Theory, MemberData(nameof(ClassNames))]
        public void HashtableTwinsAnswerAsTheirDictionaryForms(string sClassName)
        {
            object oScreen = Create(sClassName);
            MethodInfo[] methods = oScreen.GetType().GetMethods();
            // GetElementType gives null for a Hashtable passed by value, so only Hashtable
            // parameters passed by ref or out, or Hashtable arrays, are picked; the count of 57 is
            // fixed, so adding or removing such an overload fails here.
            MethodInfo[] hashtableForms = methods.Where(m => m.GetParameters().Any(p => p.ParameterType.GetElementType() == typeof(Hashtable))).ToArray();
            Assert.Equal(57, hashtableForms.Length);
            foreach (MethodInfo hashtableForm in hashtableForms)
            {
                // The twin's signature is the same list with each by-ref Hashtable turned into a
                // by-ref Dictionary<string, object>; for example, GetDataItem_Start(ref string,
                // ref string, ref long, ref Hashtable) looks for the same name ending in ref
                // Dictionary<string, object>.
                Type[] twinTypes = hashtableForm.GetParameters().Select(p => p.ParameterType.GetElementType() == typeof(Hashtable) ? typeof(Dictionary<string, object>).MakeByRefType() : p.ParameterType).ToArray();
                MethodInfo dictionaryForm = oScreen.GetType().GetMethod(hashtableForm.Name, twinTypes);
                Assert.True(dictionaryForm != null, hashtableForm.ToString());
                // Both forms get equal arguments from Arguments, differing only in the collection,
                // each holding the one entry key = value.
                object[] hashtableArgs = Arguments(hashtableForm, new Hashtable { { "key", "value" } });
                object[] dictionaryArgs = Arguments(dictionaryForm, new Dictionary<string, object> { { "key", "value" } });
                // Invoke writes by-ref results back into the argument arrays, which is what the
                // loop below inspects.
                object hashtableAnswer = hashtableForm.Invoke(oScreen, hashtableArgs);
                object dictionaryAnswer = dictionaryForm.Invoke(oScreen, dictionaryArgs);
                // object.Equals treats two nulls as equal and compares boxed bools and longs and
                // strings by value, so both void methods and methods with an answer are covered.
                Assert.True(Equals(dictionaryAnswer, hashtableAnswer), hashtableForm.ToString());
                for (int i = 0; i < hashtableArgs.Length; i++)
                {
                    // The two collections are different objects, so they are compared by their
                    // entry rather than with Equals; every other argument must come back equal in
                    // both forms.
                    if (hashtableArgs[i] is Hashtable)
                    {
                        Assert.Equal("value", ((Hashtable)hashtableArgs[i])["key"]);
                        Assert.Equal("value", ((Dictionary<string, object>)dictionaryArgs[i])["key"]);
                    }
                    else
                    {
                        Assert.True(Equals(dictionaryArgs[i], hashtableArgs[i]), hashtableForm + " argument " + i);
                    }
                }
            }
        }

        /// <summary>
        /// Both forms receive these same instances, and XmlNode and Exception compare by reference,
        /// so the argument check passes only if neither form replaced them.
        /// </summary>
        static readonly XmlNode SharedScreenInfo = new XmlDocument().CreateElement("screeninfo");
        static readonly Exception SharedException = new Exception("failed");

        /// <summary>
        /// Builds one argument per parameter from a fixed sample for its type, looking through
        /// by-ref to the element type; out strings get null since the method must assign them,
        /// object gets "2", either collection type gets the one passed in, and any other type, such
        /// as an interface or delegate, gets null.
        /// </summary>
        static object[] Arguments(MethodInfo method, object oCollection)
        {
            return method.GetParameters().Select(p =>
            {
                Type type = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
                if (type == typeof(string)) return p.IsOut ? null : (object)"x";
                if (type == typeof(long)) return 1L;
                if (type == typeof(bool)) return true;
                if (type == typeof(object)) return "2";
                if (type == typeof(XmlNode)) return SharedScreenInfo;
                if (type == typeof(Exception)) return SharedException;
                if (type == typeof(Hashtable) || type == typeof(Dictionary<string, object>)) return oCollection;
                return null;
            }).ToArray();
        }

        [Theory, MemberData(nameof(ClassNames))]
        public void AsynchronousHooksAnswerTrue(string sClassName)
        {
            object oScreen = Create(sClassName);
            IIlboCallOut callout = (IIlboCallOut)oScreen;
            Dictionary<string, object> htContextItems = new Dictionary<string, object>();
            IContext ISMContext = (IContext)oScreen;
            ISessionManager ISManager = new SessionManager();
            IMessage IMsg = ISManager.GetMessageObject();
            IScreenObjectLauncher IHandler = null;
            IDataBroker IDBroker = null;
            bool bServiceResult = true;
            VWRequestState reqState = new VWRequestState();
            AsyncCallback cb = delegate (IAsyncResult result) { };
            // An already completed Task<bool>, which implements IAsyncResult, so the End hooks
            // receive a finished result; each of the eleven hooks must answer true.
            IAsyncResult ar = Task.FromResult(true);

            Assert.True(callout.BeginPerformTask_Start(cb, reqState, ref htContextItems));
            Assert.True(callout.BeginPerformTask_After_Context(cb, reqState, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Assert.True(callout.BeginPerformTask_Before_ExecuteService(cb, reqState, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Assert.True(callout.BeginExecuteService_Start(cb, reqState));
            Assert.True(callout.BeginPerformTask_After_ExecuteService(cb, reqState, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Assert.True(callout.BeginPerformTask_End(cb, reqState, ref htContextItems));
            Assert.True(callout.EndPerformTask_Start(ar));
            Assert.True(callout.EndPerformTask_After_Context(ar, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker));
            Assert.True(callout.EndExecuteService_End(ref ar));
            Assert.True(callout.EndPerformTask_After_ExecuteService(ar, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
            Assert.True(callout.EndPerformTask_End(ar, ref htContextItems, ref ISMContext, ref ISManager, ref IMsg, ref IHandler, ref IDBroker, ref bServiceResult));
        }

        [Theory, MemberData(nameof(ClassNames))]
        public void FillMessageObjectReportsIntoTheSessionManager(string sClassName)
        {
            object oScreen = Create(sClassName);
            MethodInfo fillMessageObject = oScreen.GetType().GetMethod("FillMessageObject");
            // The screen reaches this session manager only through the session of
            // HttpContext.Current, which this test sets and clears itself.
            SessionManager oSessionManager = new SessionManager();
            HttpContext oHttpContext = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(TextWriter.Null));
            SessionStateUtility.AddHttpSessionStateToContext(oHttpContext, new HttpSessionStateContainer("test", new SessionStateItemCollection(), new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
            oHttpContext.Session["SessionManager"] = oSessionManager;
            List<string[]> messages = ((Message)oSessionManager.GetMessageObject()).Messages;
            try
            {
                HttpContext.Current = oHttpContext;
                // Arguments go in as source, error number and text; the expected entry stores them
                // as number, text and source, then an empty field and severity "5".
                fillMessageObject.Invoke(oScreen, new object[] { "PerformTask()", "ILBO0009", "service failed" });
                Assert.Equal(new[] { new[] { "ILBO0009", "service failed", "PerformTask()", "", "5" } }, messages);

                HttpContext.Current = null;
                // With no current context the call must add nothing, so the list still holds only
                // the first entry.
                fillMessageObject.Invoke(oScreen, new object[] { "PerformTask()", "ILBO0009", "no request" });
                Assert.Single(messages);
            }
            finally
            {
                // HttpContext.Current is static, so it is cleared even when an assertion fails,
                // keeping it out of other tests.
                HttpContext.Current = null;
            }
        }
    }
}
