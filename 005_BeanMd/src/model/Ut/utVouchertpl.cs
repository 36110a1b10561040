/*
 * Carries one record's values as public get/set auto-properties with no checks, so any long, int
 * or string value, including a null description, is stored exactly as assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace Bean.Class.Model
{
    public  class utVouchertpl
    {
        public long ID
        {
            get;set;
        }
	
        public long VID
        {
            get;set;
        }
	
        public long classify_id
        {
            get;set;
        }
		
    	
        public string description
        {
            get;set;
        }
		
    	
        public int money_tag
        {
            get;set;
        }
	
        public int auxiliary_tag
        {
            get;set;
        }
		
    	
        /// <summary>
        /// Nullable, so it reads as null until set rather than DateTime's default value.
        /// </summary>
        public DateTime? ctime
        {
            get;set;
        }
    
    } 
}
