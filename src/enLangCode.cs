/*
 * Lists three languages, with Japanese as value zero and so the unset default.
 */
namespace New_Studio
{
    enum enLangCode { Japanese, English, Chinese }
}
