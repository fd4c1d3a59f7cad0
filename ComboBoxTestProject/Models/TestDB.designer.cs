namespace ComboBoxTestProject.Models
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	public class TestDBDataContext : System.Data.Linq.DataContext
	{
		private static MappingSource mappingSource = new AttributeMappingSource();
		
		public TestDBDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public TestDBDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		public TestDBDataContext(string connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public TestDBDataContext(System.Data.IDbConnection connection, MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
	}
}
#pragma warning restore 1591
