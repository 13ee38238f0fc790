/*
 * Holds one workspace reference plus a group string and a user string. The constructor sets only
 * the workspace, so MyGroup and MyUser stay null until their setters run.
 */
namespace AldaVio
{
    public class Identity
    {
        private Workspace m_workspace;
        string m_group;
        string m_user;
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Identity(Workspace ws)
        {
            m_workspace = ws;
        }

        /// <summary>
        /// Plain read/write wrapper over m_group with no checks, so any string, including null or
        /// empty, is stored as given.
        /// </summary>
        public string MyGroup
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get 
            {
                return m_group;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set{ m_group = value;}
        }

        /// <summary>
        /// Same plain wrapper over m_user, with no checks on the value.
        /// </summary>
        public string MyUser
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return m_user;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { m_user = value; }
        }
    }
}
