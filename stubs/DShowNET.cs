// Stand-in for DShowNET and DirectShow, which these machines lack: only the members AsfStream calls.
namespace DShowNET
{
    public class PinInfo
    {
        public object filter;
        public string name;
    }

    public interface IPin
    {
        int QueryPinInfo(out PinInfo pInfo);
    }

    public class NamedPin : IPin
    {
        public string Name;

        public NamedPin(string name)
        {
            this.Name = name;
        }

        public int QueryPinInfo(out PinInfo pInfo)
        {
            // No COM here counts a reference to an owning filter, so filter stays null.
            pInfo = new PinInfo();
            pInfo.name = this.Name;
            return 0;
        }
    }
}
