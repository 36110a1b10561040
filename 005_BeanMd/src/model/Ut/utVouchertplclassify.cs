/*
 * Holds an ID, description and optional ctime as unchecked get/set properties; description and
 * ctime start null.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Bean.Class.Model
{
    public  class utVouchertplclassify
    {
        public long ID
        {
            get;set;
        }
		
    	
        public string description
        {
            get;set;
        }
		
    	
        public DateTime? ctime
        {
            get;set;
        }
    
    } 
}
