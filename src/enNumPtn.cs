/*
 * Offers four pattern choices, with Numbers as value zero and Custum last.
 */
namespace New_Studio
{
    enum enNumPtn { Numbers,Letters,Alphanumeric,Custum }
}
