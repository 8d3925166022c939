/*
 * Base for requests that pair request-specific data with shared data of another type. Both are
 * fixed at construction, and each subclass does the actual work in Execute.
 */
namespace WellaNor.Vrm.Agent
{
    public abstract class GenericRequest<TRequestData, TGenericData>
    {
        private readonly TRequestData _requestData;

        private readonly TGenericData _genericData;

        public abstract void Execute();

        public TRequestData RequestData
        {
            get { return _requestData; }
        }

        public TGenericData GenericData
        {
            get { return _genericData; }
        }

        public GenericRequest(TRequestData requestData, TGenericData genericData)
        {
            _requestData = requestData;
            _genericData = genericData;
        }
    }

}
