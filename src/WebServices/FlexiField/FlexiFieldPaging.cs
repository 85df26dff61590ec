/*
 * Page number and page size read from the Paging element of a settings request.
 */
using System;

namespace Melravik.Directa.Sdk.V1.WebServices.FlexiField
{
    [Serializable]
    public class FlexiFieldPaging
    {
        public int PageRequired
        {
            get;
            set;
        }

        public int RecordsPerPage
        {
            get;
            set;
        }
    }
}
