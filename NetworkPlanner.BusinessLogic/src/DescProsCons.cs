using System;
using System.Collections;
using System.Text;

namespace NetworkPlanner.BusinessLogic
{
	/// <summary>
	/// Describes a product.
	/// </summary>
	/// <remarks>
	/// This is a container only.  It does not know anything about how its contents are used.
	/// </remarks>
	public class DescProsCons
	{
		private string description;
		/// <summary>
		/// Pros and cons hold whatever the caller adds; the class never checks element types.
		/// </summary>
		private ArrayList pros;
		private ArrayList cons;

		/// <summary>
		/// Empty constructor
		/// </summary>
		/// <remarks>
		/// This constructor is needed to prevent the compiler from adding its
		/// default constructor which would conflict with the requirement of
		/// a string parameter.
		/// </remarks>
		public DescProsCons()
		{
			pros = new ArrayList();
			cons = new ArrayList();
		}

		/// <summary>
		/// Constructor to populate Description only
		/// </summary>
		/// <param name="desc">
		/// Description of the product
		/// </param>
		public DescProsCons( string desc )
		{
			description = desc;
			pros = new ArrayList();
			cons = new ArrayList();
		}

		/// <summary>
		/// Copy constructor
		/// </summary>
		/// <param name="existingDPC">
		/// Object to copy
		/// </param>
		public DescProsCons( DescProsCons existingDPC )
		{
			// Copies the lists but not their items; the strings inside are shared. A null
			// Description stays null.
			description = ( existingDPC.Description == null ) ? null : String.Copy( existingDPC.Description );
			pros = new ArrayList( existingDPC.Pros );
			cons = new ArrayList( existingDPC.Cons );
		}

		/// <summary>
		/// Returns or sets the Description text
		/// </summary>
		public string Description
		{
			set { description = value; }
			get { return description; }
		}

		/// <summary>
		/// Returns a reference to the IList collection of pros
		/// </summary>
		public ArrayList Pros
		{
			get { return pros; }
		}

		/// <summary>
		/// Returns a reference to the IList collection of cons
		/// </summary>
		public ArrayList Cons
		{
			get { return cons; }
		}

		/// <summary>
		/// Add the data from another DescProsCons object
		/// </summary>
		public DescProsCons Append( DescProsCons dpc )
		{
			// A null or empty description adds nothing, so no stray leading space is appended.
			if ( dpc.Description != null && dpc.Description.Length > 0 )
			{
				// With description "Fast" and dpc "Cheap" the result is "Fast Cheap"; a null own
				// description gives " Cheap".
				StringBuilder sb = new StringBuilder( description );
				sb.AppendFormat( " {0}", dpc.Description );
				description = sb.ToString();
			}

			if ( dpc.Pros.Count > 0 )
			{
				pros.AddRange( dpc.Pros );
			}

			if ( dpc.Cons.Count > 0 )
			{
				cons.AddRange( dpc.Cons );
			}

			// Returns this so calls can be chained.
			return this;
		}

	}
}
