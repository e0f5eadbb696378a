/*
 * Lists six input sources, with Normal as value zero, so an unset field holds Normal.
 */
using System.Collections.Generic;

namespace New_Studio
{
    enum enInputType { Normal, Multi, Link, Date, List, Database }
}
