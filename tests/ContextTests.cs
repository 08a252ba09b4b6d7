/*
 * Tests that iWebContext.Instance keeps what callers store, and that threads racing on first
 * access all get one object. The race test clears the private static _instance field before each
 * of 200 rounds, so each round creates the context afresh.
 */
using System;
using System.Reflection;
using System.Threading;
using log4net;
using Xunit;

namespace iWebNet
{
    public class ContextTests
    {
        [Fact]
        public void InstanceKeepsWhatACallerStores()
        {
            ILog logger = LogManager.GetLogger("test");
            iWebContext.Instance.myLogger = logger;
            iWebContext.Instance.Dic_Param["key"] = "value";
            Assert.Same(logger, iWebContext.Instance.myLogger);
            Assert.Equal("value", iWebContext.Instance.Dic_Param["key"]);
        }

        [Fact]
        public void ThreadsAskingAtOnceGetOneContext()
        {
            // Reflection reaches the private field by name, so renaming it breaks this test.
            var field = typeof(iWebContext).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static);
            for (int round = 0; round < 200; round++)
            {
                field.SetValue(null, null);
                // The barrier releases all four threads together so their Instance calls overlap.
                var barrier = new Barrier(4);
                var got = new iWebContext[4];
                var threads = new Thread[4];
                for (int i = 0; i < 4; i++)
                {
                    // Copying i gives each lambda its own index.
                    int n = i;
                    (threads[n] = new Thread(() => { barrier.SignalAndWait(); got[n] = iWebContext.Instance; })).Start();
                }
                Array.ForEach(threads, thread => thread.Join());
                Assert.All(got, context => Assert.Same(got[0], context));
            }
        }
    }
}
