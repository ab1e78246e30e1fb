// Stand-in for the native error component: an event source for __xnErrors that implements _xnErrors.
namespace Components
{
    using System;
    using NorvoRa;

    public class xnErrors : EventSource, _xnErrors
    {
        /// <summary>
        /// What Monitoring returns; the caller sets it.
        /// </summary>
        public eErrorsManagement Action = eErrorsManagement.iErrResume;

        public xnErrors() : base(typeof(__xnErrors))
        {
        }

        /// <summary>
        /// Reports the error's six values to every advised sink, then returns Action.
        /// </summary>
        public eErrorsManagement Monitoring(VBA.ErrObject objError, object objApp, string sModuleName, string sFunctionName, bool bCustom = false)
        {
            foreach (__xnErrors sink in Sinks<__xnErrors>())
            {
                sink.OnError(objError.Number, objError.Description, objError.Source, objError.HelpFile, objError.HelpContext, objError.LastDllError);
            }
            return Action;
        }

        public string WhoCreatedMe()
        {
            throw new NotImplementedException();
        }

        public void ClearError()
        {
        }

        void _xnErrors.Finalize()
        {
        }
    }
}
