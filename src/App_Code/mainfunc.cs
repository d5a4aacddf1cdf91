using System;

namespace mainlib
{
    public class mainfunc
    {
        // Text of a value that may be null or DBNull; "" for those, never null.
        public String ISDBNULLT(object value)
        {
            if(value == null || value == DBNull.Value)
            {
                return "";
            }
            return value.ToString();
        }
    }
}
