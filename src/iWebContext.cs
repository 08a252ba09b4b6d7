/*
 * Keeps one lazily created context object whose public fields hold a parameter dictionary, a
 * logger, and CA and PDF helpers that callers assign.
 */
using System.Collections.Generic;

using System.Windows.Forms;
using log4net;
using EpointCaDotNet;
using Epoint.ZTB.WebControls.EpDocShowCtl;
using System.Runtime.CompilerServices;
namespace iWebNet
{
    public class iWebContext
    {
        /// <summary>
        /// Stays null until Instance is first read.
        /// </summary>
        static iWebContext _instance;

        public ILog myLogger = null;
        public Dictionary<string, string> Dic_Param = null;
        public CABase Cabase = null;
        public IPdf PDFBase =null;
        
        // 构造函数
        [MethodImpl(MethodImplOptions.NoInlining)]
        private iWebContext()
        {
            {
                // Only the dictionary is created here, and the other fields stay null until set
                // from outside.
                Dic_Param = new Dictionary<string, string>();
            }

        }

   
  
      
        /// <summary>
        /// 获得唯一iWebContext对象
        /// </summary>
        public static iWebContext Instance
        {

           

            // Synchronized lets one thread at a time run this getter, so two first callers cannot
            // each create an instance.
            [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.Synchronized)]
            get
            {
                if (_instance == null)
                {
                    _instance = new iWebContext();
                }
                return _instance;
            }
        }
    
    }
}
