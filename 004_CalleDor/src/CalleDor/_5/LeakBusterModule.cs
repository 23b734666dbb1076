/*
 * Registers the plug-in module with the host's dependency container and keeps the host services it
 * receives in static fields for the rest of the plug-in. The container builds the module, and its
 * constructor resolves the configuration, poker and report services. Initialize then registers the
 * control as a single instance and hooks the application domain's assembly resolution. After that,
 * requests for assemblies whose names contain a rule filter are answered from a file beside the
 * entry assembly, checked by size and MD5, or from a resource embedded in this assembly. A
 * dictionary records which names were already handled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Composite.Regions;
using Microsoft.Practices.Unity;
using HoldemManager.Infrastructure.Interfaces.Services.Poker;
using Microsoft.Practices.Composite.Modularity;
using HoldemManager.Infrastructure.Interfaces.Services.Configuration;
using System.Reflection;

using CalleDor._5;
using CalleDor.Shell;
using ExceptionReporting;
using RequestSigning;
using System.Windows.Threading;
using HoldemManager.Infrastructure.Interfaces.UI.HMApps;

namespace CalleDor._5
{
    /// <summary>
    /// The module is known to the host by ModuleKey, and the dependency makes ConfigurationModule
    /// initialize first.
    /// </summary>
    [Module(ModuleName = LeakBusterModule.ModuleKey)]

    [ModuleDependency("ConfigurationModule")]

    public class LeakBusterModule : IModule
    {
        private IUnityContainer _container;

        /// <summary>
        /// These are static so plug-in code can reach the host services without the container. The
        /// constructor sets them, or the test hook below does.
        /// </summary>
        internal static IConfigurationService ConfigurationService;

        internal static IDatabase PokerDatabase;
        internal static IPokerManager Manager;
        internal static IReportManager ReportManager;
        // The host's replayer, handed over by LeakBusterControl.InitializeLeakBuster; it stands here, where the replays read it,
        // because the WPF control's type does not load where WPF does not run (Mono).
        internal static ILeakBusterCallback callback;

        // The host's poker service is the plug-in's context: the current player, that player's hands, the database.
        internal static IPokerManager Instance { get { return Manager; } }
        internal const string ModuleKey = "LeakBusterModule";


        #region Test Functions for Unit Tests
        /// <summary>
        /// The argument is passed to LoadReportFromString. Clearing the filters lets the report run
        /// over all data.
        /// </summary>
        internal static IReport LoadReport(string filename)
        {
            var report = ReportManager.LoadReportFromString(filename);
            report.Filters.Clear();         // no filters please
            return report;
        }

        /// <summary>
        /// Only Manager and ReportManager are set; ConfigurationService keeps whatever value it
        /// already had.
        /// </summary>
        public static void LeakBusterModuleTest(IPokerManager pokerManager, IReportManager reportManager)
        {
            Manager = pokerManager;
            ReportManager = reportManager;
        }
        #endregion

        public LeakBusterModule(IUnityContainer container)
        {
            _container = container;
            ConfigurationService = container.Resolve<IConfigurationService>();
            Manager = container.Resolve<IPokerManager>();
            ReportManager = container.Resolve<IReportManager>();
        }

        public void Initialize()
        {
            // The control is registered before the resolve handler is hooked. The static
            // constructor has already built the rules by the time this runs.
            RegisterViewsAndServices();

            AppDomain currentDomain = AppDomain.CurrentDomain;
            currentDomain.AssemblyResolve += new ResolveEventHandler(OnAssemblyResolve);
        }

        protected void RegisterViewsAndServices()
        {
            // ContainerControlledLifetimeManager makes every resolve of ILeakBusterControl from
            // this container return the same LeakBusterControl.
            _container.RegisterType<ILeakBusterControl, LeakBusterControl>(new ContainerControlledLifetimeManager());
        }

        /// <summary>
        /// Filter is matched as a substring of the requested assembly name. The resource name is
        /// the manifest resource whose bytes are loaded.
        /// </summary>
        class AssemblyRule
        {
            public string Filter { get; set; }

            private string resourceName;
            public string GetResourceName()
            {
                return resourceName;
            }

            public void SetResourceName(string e)
            {
                resourceName = e;
            }
        };

        static AssemblyRule[] AssemblyRules;

        private static Dictionary<string, bool> dictAssembliesLoaded = new Dictionary<string, bool>();

        static LeakBusterModule()
        {
            // Only the DotNetBar64 rule carries an embedded resource name.
            AssemblyRule dotNetBar64Rule = new AssemblyRule() { Filter = "DotNetBar64" };
            dotNetBar64Rule.SetResourceName("LeakBusterNLHM2_X.Resources.DotNetBar64.dll");
            AssemblyRules = new AssemblyRule[]
            {
                dotNetBar64Rule,
                new AssemblyRule() { Filter = "DotNetBar" },
            };
        }

        static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
        {        
            // Because && binds tighter than ||, this returns null when the name is already
            // recorded or when no rule filter occurs in the name. Since only true is ever stored,
            // any recorded name is answered with null at once.
            if (dictAssembliesLoaded.ContainsKey(args.Name) && dictAssembliesLoaded[args.Name]|| !AssemblyRules.Any((x)=>{return args.Name.Contains(x.Filter);}))
            {
                return null;
            }
            try
            {
                if (args.Name.StartsWith("DotNetBar.", StringComparison.OrdinalIgnoreCase))
                {
                    // IntPtr.Size is 4 in a 32-bit process, which picks DotNetBar.dll; a 64-bit
                    // process gets DotNetBar64.dll, both taken from the entry assembly's folder.
                    string filePath = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), String.Format("DotNetBar{0}.dll", (IntPtr.Size == 4) ? "" : "64"));
                    // The name is recorded before validation. A later request for the same name
                    // therefore returns null at the top, even if this attempt fails.
                    dictAssembliesLoaded.Add(args.Name, true);

                    if( ! ValidateFile( filePath ) )
                    {
                        Logger.Log(string.Format("LeakBuster: Unable to load file {0}. File does not exist or is not valid.", filePath));
                        return null;
                    }

                    return Assembly.LoadFile( filePath );
                }
                else
                {
                    var executingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
                    // The rule whose filter occurs in the name supplies the resource to read. The
                    // whole stream is copied into memory and loaded from bytes.
                    AssemblyRule rule = AssemblyRules.Single((x)=>{return args.Name.Contains(x.Filter);});
                    executingAssembly.GetManifestResourceNames();
                    using (Stream stream = executingAssembly.GetManifestResourceStream(rule.GetResourceName()))
                    {
                        byte[] assemblyBytes = new byte[(int)stream.Length];
                        stream.Read(assemblyBytes, 0, (int)stream.Length);

                        var assemblyy = Assembly.Load(assemblyBytes);
                        // The name is recorded only after Assembly.Load succeeds; if loading
                        // throws, it stays unrecorded and can be tried again.
                        if (!dictAssembliesLoaded.ContainsKey(args.Name))
                        {
                            dictAssembliesLoaded.Add(args.Name, true);
                        }
                        else
                        {
                            dictAssembliesLoaded[args.Name] = true;
                        }
                        return assemblyy;
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure is shown to the user, and null is then returned, so the runtime's
                // own load fails.
                ExceptionDialog.ShowException(e);

            }

            return null; 

        }

        /// <summary>
        /// Returns false for a blank or missing path. Otherwise the file must match both the length
        /// and the MD5 hex digest chosen by its name.
        /// </summary>
        static bool ValidateFile(string file)
        {
            bool result = false;

            if( string.IsNullOrWhiteSpace( file ) || ! File.Exists( file ) )
            {
                return result;
            }

            FileInfo fi = new FileInfo( file );

            int length = 0;
            string md5 = string.Empty;

            if( file.Contains( "DotNetBar64" ) )
            {
                length = 141312;
                md5 = "e911b0d59bc67e1c4cf96f2db4f62b4a";
            }
            else if( file.Contains( "DotNetBar32" ) )
            {
                length = 118272;
                md5 = "25b738adbbe43039faef212d9782c7a9";
            }

            // The computed digest is compared with the expected one by ordinal string equality, so
            // case must match as well.
            string asdfasdf = RequestSigner.ComputeFileMd5(file);
            return length == fi.Length && asdfasdf.Equals(md5);                
        }

    }
}
