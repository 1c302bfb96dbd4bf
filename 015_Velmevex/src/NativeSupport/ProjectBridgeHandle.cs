/*
 * Wraps one managed ProjectBridge_t and disposes it when it is replaced or when the wrapper is
 * disposed. reset swaps in a new bridge and disposes the old one unless it is the same object.
 * GetHandle, op_MemberSelection and the bool-style operators read the held reference. Only
 * Dispose(true) releases anything.
 */
namespace NativeSupport {
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using Velmevex.View.TimeLine;

        internal class ProjectBridgeHandle : System.IDisposable {
        private ProjectBridge_t m_handle;

        /// <summary>
        /// Disposes the held bridge without clearing m_handle, so GetHandle keeps returning the
        /// same, now disposed, object.
        /// </summary>
        private void DestroyHandle ()
{
			IDisposable temp1;
			ProjectBridge_t temp3 = m_handle;
			int temp4;
			if (temp3 == null) {
			    temp4 = 0;
			} else {
			    temp4 = 1;
			}
			if ((byte) temp4 != 0) {
                            temp1 = temp3;
                            if (temp1 != null) {
                                temp1.Dispose ();
                            }
                        }
        }

        [ return : MarshalAs (UnmanagedType.U1)]
        private bool valid ()
{
			return ((byte) (m_handle == null ? 0 : 1)) != 0;
        }

        protected virtual void Dispose ( [MarshalAs (UnmanagedType.U1)] bool disposing )
{
			// With disposing false nothing is released and the bridge is left as it is.
			if (disposing) { DestroyHandle (); }
        }

        public void Dispose ()
{
            Dispose (true );
            System.GC.SuppressFinalize (this );
        }

        public ProjectBridgeHandle ()
{
			m_handle = null;
        }

        public ProjectBridge_t GetHandle ()
{
			return(m_handle );
        }

        [SpecialName]
        public ProjectBridge_t op_MemberSelection ()
{
			return(m_handle );
        }

        [SpecialName]
        public string op_Implicit ()
{
			int temp1;
			if (m_handle == null) {
                            temp1 = 0;
                        } else {
                            temp1 = 1;
                        }
			// A held bridge yields the empty string and none yields null, so callers test the
			// result against null.
			return ((byte) temp1 != 0) ? (_detail_class._safe_true ) : (_detail_class._safe_false );
        }

        [SpecialName]
        [ return : MarshalAs (UnmanagedType.U1)]
        public bool op_LogicalNot ()
{
			return m_handle == null;
        }

        public void reset ()
{
			reset (null );
        }

        public void reset (ProjectBridge_t _new_ptr)
{
			ProjectBridge_t temp1 = m_handle;
			// Reference comparison: resetting to the same bridge keeps it undisposed, while any
			// other value, null included, disposes the old one before it is replaced.
			if ((object) temp1 != (object) _new_ptr ) {
			    int temp2;
                            if (temp1 == null ) {
                                temp2 = 0;
                            } else {
                                temp2 = 1;
                            }
			    if ((byte) temp2 != 0) {
				IDisposable temp3 = temp1;
				if (temp3 != null) {
				    temp3.Dispose ();
				}
			    }
			    m_handle = _new_ptr ;
			}
        }

        /// <summary>
        /// The two values op_Implicit reports: a non-null string for a held bridge, null for none.
        /// </summary>
        private static class _detail_class {
			internal static readonly string _safe_true = string.Empty;
			internal static readonly string _safe_false = null;
        }
        }
}
