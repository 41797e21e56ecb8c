using System.Linq;
using PCSC;

namespace GalleRix.utils
{
    public class SmartCardUtils
    {
        /// <summary>
        /// Returns true as soon as one reader accepts a shared connection and returns its ATR,
        /// which means a card answers. Readers that fail are skipped. Having no readers, or failing
        /// to establish the context, gives false.
        /// </summary>
        public static bool CheckSmartCardIsReady()
        {
            bool ready = false;

            try
            {
                IContextFactory contextFactory = ContextFactory.Instance;


                using (ISCardContext context = contextFactory.Establish(SCardScope.System))
                {
                    string[] readerNames = context.GetReaders();


                    foreach (string readerName in readerNames)
                    {
                        try
                        {
                            using (ICardReader reader = context.ConnectReader(readerName, SCardShareMode.Shared, SCardProtocol.Any))
                            {
                                // The ATR only proves that the card communicates; its value is not
                                // checked.
                                var atr = reader.GetAttrib(SCardAttribute.AtrString);

                                ready = true;
                                break;
                            }
                        }
                        catch
                        {

                        }
                    }

                }
            }
            catch
            {
                return false;
            }

            return ready;
        }
    }
}
