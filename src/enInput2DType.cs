/*
 * Lists five input kinds, with Num as value zero and the unset default.
 */
using System.Text;

namespace New_Studio
{
    enum enInput2DType { Num, AlphaNum, Kanji, Text, Ascii }
}
