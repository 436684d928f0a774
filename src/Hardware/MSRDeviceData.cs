/*
 * Internal, mutable implementation of IMSRDeviceData. Every property has a public setter, so
 * MSRParser fills it with an object initializer; properties it does not set, such as Track3, stay
 * null.
 */
namespace PrideRio.Hardware
{
    class MSRDeviceData : IMSRDeviceData
    {
        public MSRDeviceData()
        {

        }

        public string Track1
        {
            get;
            set;
        }

        public string Track2
        {
            get;
            set;
        }

        public string Track3
        {
            get;
            set;
        }

        public string CardNumber
        {
            get;
            set;
        }

        public string ExpDate
        {
            get;
            set;
        }

        public string MemberName
        {
            get;
            set;
        }
    }
}
