/*
 * Loads rows of an XML-backed table into a collection of T, filters and sorts them with
 * DataTable.Select, and copies each column into the same-named property by reflection. Init must
 * create the factory before any Refresh, and each Refresh replaces Items. Errors go to OnException
 * subscribers, or else to an error dialog and an application exit outside the debugger.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using JalteLio.Common.Classes;
using System.Collections.ObjectModel;
using System.Data;

namespace JalteLio.Common.DataLayer
{
	/// <summary>
	/// Base business layer class that loads typed items from an XML resource table
	/// </summary>
	public abstract class XmlDbBusinessBase<T> where T : new()
	{
		#region Fields
		public XmlResourceFactory Factory;
		private Collection<T> mItems = new Collection<T>();
		#endregion

		#region Events
		public delegate void ExceptionHandler(Exception exception , string furtherInfo);
		public event ExceptionHandler OnException;
		#endregion

		#region Properties
		public Collection<T> Items
		{
			get { return mItems; }
		}
		#endregion

		#region Methods
		public void Init(string tableSchema , string tableData , string tableName)
		{
			Factory = new XmlResourceFactory(tableSchema , tableData , tableName);
		}

		public void Clear()
		{
			mItems.Clear();
		}

		public void RaiseException(Exception exception , string furtherInfo)
		{
			// When there is no subscriber, control still returns to the caller after the dialog
			// and the exit request.
			if (OnException == null)
			{
				ErrorDialog.Show(exception , furtherInfo);
				if (!Debugger.IsAttached)
				{
					Application.Exit();
				}
			}
			else
			{
				OnException(exception , furtherInfo);
			}
		}

		public bool Refresh()
		{
			return Refresh(null , null);
		}

		public bool Refresh(string sqlWhere)
		{
			return Refresh(sqlWhere , null);
		}

		/// <summary>
		/// Returns true only when at least one item was loaded; any exception, including a null
		/// Factory when Init was not called, goes to RaiseException and gives false.
		/// </summary>
		public bool Refresh(string sqlWhere , string sqlOrderBy)
		{
			Clear();
			bool result = false;
			try
			{
				using (DataTable table = Factory.CreateTable())
				{
					result = ProcessTable(table , sqlWhere , sqlOrderBy);
				}
			}
			catch (Exception ex)
			{
				RaiseException(ex , "Refresh");
			}
			return result;
		}
		#endregion

		#region Private
		private bool ProcessTable(DataTable table , string sqlWhere , string sqlOrderBy)
		{
			Clear();
			if (table != null && table.Rows.Count > 0)
			{
				// A null filter and a null sort select every row in table order.
				DataRow[] rows = table.Select(sqlWhere , sqlOrderBy);
				foreach (DataRow row in rows)
				{
					try
					{
						T item = new T();
						foreach (PropertyInfo property in item.GetType().GetProperties())
						{
							// Properties with no matching column or with a null cell keep the
							// value that new T() gave them.
							if (table.Columns.Contains(property.Name) && row[property.Name] != null && row[property.Name] != DBNull.Value)
							{
								if (row[property.Name].GetType().Name == "Byte[]" && property.PropertyType.Name == "Image")
								{
									property.SetValue(item , ConvertToImage((byte[])row[property.Name]) , null);
								}
								else
								{
									// The cell must already hold the property's type, for example
									// an Int32 column for an int property; on a mismatch that row
									// alone is reported and skipped.
									property.SetValue(item , row[property.Name] , null);
								}
							}
						}
						mItems.Add(item);
					}
					catch (Exception ex)
					{
						RaiseException(ex , "ProcessTable");
					}
				}
			}
			return mItems.Count > 0;
		}

		private Image ConvertToImage(byte[] byteArray)
		{
			// The stream is left open because Image.FromStream needs it for the image's lifetime.
			MemoryStream ms = new MemoryStream(byteArray);
			return Image.FromStream(ms);
		}
		#endregion
	}

	/// <summary>
	/// Business layer class for handling LensParameters data
	/// </summary>
	public class LensParameters : XmlDbBusinessBase<LensParameter>
	{
		#region Ctor
		/// <summary>
		/// Takes the data before the schema and passes them to Init in schema, data order.
		/// </summary>
		public LensParameters(string tableData, string tableSchema)
		{
			Init(tableSchema , tableData , "LensParameters");
		}
		#endregion

		#region Data Layer Methods
		public bool Refresh(int LensId , double Sphere , double Cylinder , int Axis)
		{
			return Refresh(BuildCriteria(LensId , Sphere , Cylinder , Axis));
		}

		public bool Search(double Sphere , double Cylinder , int Axis)
		{
			// Ignores LensId and sorts matches by Sphere, Cylinder, then Axis.
			return Refresh(BuildCriteria(Sphere , Cylinder , Axis) , "Sphere, Cylinder, Axis");                       
		}


		public bool UseAvailableLens { get; private set; }
		/// <summary>
		/// Each attempt reruns Refresh, so Items holds only the last query's rows; the first query
		/// that matches supplies Items[0], and null means none matched.
		/// </summary>
		public LensParameter GetAvailableLens(int LensId , double Sphere , double Cylinder , int Axis)
		{
			LensParameter item = null;
			UseAvailableLens = false;

			// Same lens, sphere and axis with any cylinder, lowest cylinder first.
			if (GetAvailableCylinder(LensId , Sphere , Axis))
			{
				item = Items[0];
			}
			else if (GetAvailableSphere(LensId , Cylinder , Sphere , Axis))
			{
				// Only this step sets the flag; GetAvailableSphere swaps the values, matching a
				// row whose Sphere equals the requested Cylinder and whose Cylinder equals the
				// requested Sphere.
				UseAvailableLens = true;
				item = Items[0];
			}
			else if (GetAvailableAxis(LensId , Sphere , Cylinder))
			{
				item = Items[0];
			}

			return item;
		}
		#endregion

		#region Private
		private bool GetAvailableCylinder(int LensId , double Sphere , int Axis)
		{
			return Refresh(BuildCriteria(LensId , Sphere , Axis) , "Cylinder");
		}

		private bool GetAvailableSphere(int LensId , double Cylinder , double Sphere , int Axis)
		{
			return Refresh(BuildCriteria(LensId , Cylinder , Sphere , Axis));
		}

		private bool GetAvailableAxis(int LensId , double Sphere , double Cylinder)
		{
			return Refresh(BuildCriteria(LensId , Sphere , Cylinder));
		}
		private string BuildCriteria(int LensId , double Sphere , double Cylinder , int Axis)
		{
			// Invariant culture keeps '.' as the decimal separator that the filter syntax expects:
			// -1.25 stays "-1.25" instead of becoming "-1,25" under da-DK.
			return string.Format(CultureInfo.InvariantCulture , "LensId={0} AND Sphere={1} AND Cylinder={2} AND Axis={3}" , LensId , Sphere , Cylinder , Axis);
		}

		private string BuildCriteria(double Sphere , double Cylinder , int Axis)
		{
			return string.Format(CultureInfo.InvariantCulture , "Sphere={0} AND Cylinder={1} AND Axis={2}" , Sphere , Cylinder , Axis);
		}

		private string BuildCriteria(int LensId , double Sphere , double Cylinder)
		{
			return string.Format(CultureInfo.InvariantCulture , "LensId={0} AND Sphere={1} AND Cylinder={2}" , LensId , Sphere , Cylinder);
		}

		private string BuildCriteria(int LensId , double Sphere , int Axis)
		{
			return string.Format(CultureInfo.InvariantCulture , "LensId={0} AND Sphere={1} AND Axis={2}" , LensId , Sphere , Axis);
		}
		#endregion
	}
	
	/// <summary>
	/// Business Object Layer class for representing records from the LensParameters table
	/// </summary>
	public class LensParameter
	{
		#region Properties
		/// <summary>
		/// Property names and types must match the table columns for ProcessTable to fill them.
		/// </summary>
		public int Id { get; set; }
		public int LensId { get; set; }
		public int Axis { get; set; }
		public Double Sphere { get; set; }

		public Double Cylinder { get; set; }

		#endregion
	}
}
