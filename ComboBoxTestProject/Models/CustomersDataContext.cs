/*
 * Defines the LINQ to SQL data context for the customers database and the entity mapped to
 * dbo.TabCustomers. The context exposes the table. Each entity setter raises PropertyChanging
 * before it stores a new value and PropertyChanged after it, which lets the context track which
 * customers changed and write only those rows on SubmitChanges. A setter given an equal value
 * raises nothing, so that row stays unchanged.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Configuration;


namespace ComboBoxTestProject.Models {
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="TestProjectDB")]
	public class CustomersDBDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// The mapping is read from the classes' attributes and shared by every context through
		/// this static field.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the TestProjectDBConnectionString entry from configuration; if that entry is
        /// missing, the indexer returns null and construction throws.
        /// </summary>
        public CustomersDBDataContext() :
			base(global::System.Configuration.ConfigurationManager.ConnectionStrings["TestProjectDBConnectionString"].ConnectionString, mappingSource)
        {
        }

        public CustomersDBDataContext(string connection) :
			base(connection, mappingSource)
		{
		}
		
		public CustomersDBDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public CustomersDBDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public CustomersDBDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}


		public System.Data.Linq.Table<TabCustomers> TabCustomers
		{
			get
			{
				return this.GetTable<TabCustomers>();
			}
		}

	}
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TabCustomers")]
    public class TabCustomers : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One shared empty-name instance serves every changing event, so no arguments object is
        /// allocated per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CustomerID;

        private string _Name;

        private string _Salutation;



        public TabCustomers()
        {
        }

        /// <summary>
        /// Identity primary key: the database assigns it on insert, and AutoSync reads the new
        /// value back into the entity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustomerID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int CustomerID
        {
            get
            {
                return this._CustomerID;
            }
            set
            {
                if ((this._CustomerID != value))
                {
                    // Raised before the assignment so the change tracker sees the entity while it
                    // still holds the old value.
                    this.SendPropertyChanging();
                    this._CustomerID = value;
                    this.SendPropertyChanged("CustomerID");
                }
            }
        }

        /// <summary>
        /// NChar(10) is fixed length, so SQL Server pads shorter values with spaces to ten
        /// characters; for example, "Mr." is stored as "Mr." followed by seven spaces.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Name", DbType = "NChar(10) NOT NULL", CanBeNull = false)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if ((this._Name != value))
                {
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("Name");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Salutation", DbType = "NChar(10) NOT NULL", CanBeNull = false)]
        public string Salutation
        {
            get
            {
                return this._Salutation;
            }
            set
            {
                if ((this._Salutation != value))
                {
                    this.SendPropertyChanging();
                    this._Salutation = value;
                    this.SendPropertyChanged("Salutation");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sends the shared empty-name arguments, and raises nothing when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
