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
    }
}
