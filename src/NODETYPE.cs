/// <summary>
/// Kinds of XML node a parser reports, from element start and end to CDATA; zero is NA.
/// </summary>
public enum NODETYPE
	{	
		NODETYPE_NA				= 0,
		NODETYPE_BEGINELEMENT   = 1,			
		NODETYPE_ENDELEMENT     = 2,			
		NODETYPE_ATTRIB         = 3,			
		NODETYPE_CONTENT        = 4,			
		NODETYPE_PI				= 5,              
		NODETYPE_COMMENT		= 6,			
		NODETYPE_CDATA			= 7
	};	
