using System;
using System.Text.RegularExpressions;

namespace Alrolix.Installer.Helper.Helpers
{
    internal class XmlHelpers
    {
        /// <summary>
        /// This function parses a given xml structure and returns the inner content of the element specified in the valueToFind parameter.
        /// For example, if you pass in the xml below and specify valueToFind to be 'guid', the result string will be 
        /// 'be9c2525d109'.  The calling class must parse the returned string if there are multiple items within the valueToFind element.
        /// This is a workaround for when XmlDocument.Load() chokes on the xml data being passed to this procedure.  
        /// <msg type = "standard_response"><return>1</return><guid>be9c2525d109</guid><host>127.0.0.1</host><port>9019</port></msg>
        /// </summary>
        /// <param name="xmlData"></param>
        /// <param name="valueToFind"></param>
        /// <returns></returns>
        public static string ReturnSingleNodeValue(String xmlData, String valueToFind, Boolean includeElementInReturnString)
        {
            try
            {
                //create a regex to parse the data
                string regularExpressionPattern = "<" + valueToFind + "((?<ElementAttributes>\\s+.*?)>|>)(?<NodeValue>.*)</" + valueToFind + ">";
                Regex regexOutput = new Regex(regularExpressionPattern,
                                                        RegexOptions.IgnoreCase | RegexOptions.Singleline);

                //run regex and see what happens
                Match match = regexOutput.Match(xmlData);
                var nodeValue = match.Groups["NodeValue"].Value;
                // No match gives "". With includeElementInReturnString the element is rebuilt with
                // its attributes, whitespace included.
                return match.Success ? includeElementInReturnString ? string.Format("<{0}{2}>{1}</{0}>", valueToFind, nodeValue, match.Groups["ElementAttributes"].Value) : nodeValue : "";
            }
            catch { return ""; }
        }

        /// <summary>
        /// This function removes a single node and all children nodes from a given xml structure
        /// </summary>
        /// <param name="xmlData"></param>
        /// <param name="elementToRemove"></param>
        /// <returns></returns>
        public static string RemoveSingleNodeValue(String xmlData, String elementToRemove)
        {
            // Removes every occurrence; the lazy match ends each one at the nearest closing tag of
            // that name.
            String regularExpressionPattern = "(?<NodeValue><" + elementToRemove + "(\\s[^>]*)?>.*?</" + elementToRemove + ">)";
            Regex regexOutput = new Regex(regularExpressionPattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return regexOutput.Replace(xmlData, "");
        }
    }
}
