// Stand-in for the program's text decryption. The stored Urdu and English text is hidden by the
// program's own code; under the owner's rule it gets no working decoder and no key: the text is
// handed back as it is stored (the sample database stores it plain).
namespace WindowsApplication1
{
    public class EnctDec
    {
        public EnctDec(string sKey)
        {
        }

        public string DecryptData(string sText)
        {
            return sText;
        }
    }
}
