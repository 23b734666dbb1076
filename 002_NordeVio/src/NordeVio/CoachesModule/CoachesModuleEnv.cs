/*
 * Keeps shared coaches-module settings in one lazily created object: the main view model, a
 * debug-interface flag, a module state object and an admin-mode flag. Callers reach it only
 * through Instance, because the constructor is private. A new instance starts with a fresh
 * CoachesModuleState and the debug interface turned on.
 */
namespace NordeVio.CoachesModule
{
    using System.Windows;
    using System.Windows.Controls;

    using Logic;
    using Presentation.Views;
    using Presentation.ViewModels;

    internal class CoachesModuleEnv
    {
        private CoachesMainViewModel m_CoachesMainViewModel;
        
        private bool m_ShowDebugInterface;
        
        private CoachesModuleState m_CurrentState;

        /// <summary>
        /// Backing field for Instance; it stays null until the first read of Instance.
        /// </summary>
        private static CoachesModuleEnv m_instance;

        private bool m_IsAdminMode;

        public CoachesMainViewModel CoachesMainViewModel
        {
            get
            {
                return m_CoachesMainViewModel;
            }

            set
            {
                m_CoachesMainViewModel = value;
            }
        }

        public bool ShowDebugInterface
        {
            get
            {
                return m_ShowDebugInterface; 
            }

            // Only this class can set the flag; the constructor sets it to true.
            private set
            {
                m_ShowDebugInterface = value; 
            }
        }

        internal CoachesModuleState CurrentState
        {
            get 
            {
                return m_CurrentState; 
            }

            private set
            {
                m_CurrentState = value; 
            }
        }

        internal bool IsAdminMode
        {
            get
            {
                return m_IsAdminMode;
            }

            set
            {
                m_IsAdminMode = value;
            }
        }

        /// <summary>
        /// Creates the object on first access and returns that same object on every later access.
        /// </summary>
        public static CoachesModuleEnv Instance
        {
            get
            {
                if (m_instance == null)
                {
                    m_instance = new CoachesModuleEnv();
                }

                return m_instance;
            }
        }

        /// <summary>
        /// Private, so Instance is the only way to obtain an object, and every caller sees the same
        /// state.
        /// </summary>
        private CoachesModuleEnv()
        {
            this.CurrentState = new CoachesModuleState();
            this.ShowDebugInterface = true;
        }
    }
}
