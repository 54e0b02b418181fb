using System;
using System.Drawing.Imaging;
using System.Drawing;

namespace EvtaRix.JChemExcel.Base.Excel
{
	/// <summary>
	/// Contains informations about the cell drawing.
	/// </summary>
	public class CellDrawingInfo
	{
		
		#region Constructors
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public CellDrawingInfo()
		{
			ImageFormat = ImageFormat.Bmp;
			CacheImage = true;
			ClippingRectangle = Rectangle.Empty;
			Visible = true;
		}
		
		#endregion
		
		
		#region Public properties
		
		bool cacheImage;
		/// <summary>
		/// Gets or sets whether image or byte array should be saved in the cache. <br/>
		/// The default is <c>true</c>.
		/// </summary>
		public bool CacheImage
		{
			get { return cacheImage; }
			set { cacheImage = value; }
		}
		
		bool returnMoleculeString;
		/// <summary>
		/// Gets or sets whether the molecule string should be returned.
		/// </summary>
		public bool ReturnMoleculeString
		{
			get { return returnMoleculeString; }
			set { returnMoleculeString = value; }
		}
		
		RangeIndex rangeIndex; 
		/// <summary>
		/// Gets or sets the range index.
		/// </summary>
		public RangeIndex RangeIndex
		{
			get { return rangeIndex; }
			set { rangeIndex = value; }
		}
		
		Rectangle cellRectangle;
		/// <summary>
		/// Gets or sets the cell rectangle.
		/// </summary>
		public Rectangle CellRectangle
		{
			get { return cellRectangle; }
			set { cellRectangle = value; }
		}
		
		Rectangle clippingRectangle;
		/// <summary>
		/// Gets or sets the clipping rectangle. 
		/// </summary>
		public Rectangle ClippingRectangle
		{
			get { return clippingRectangle; }
			set { clippingRectangle = value; }
		}
		
		ImageFormat imageFormat;
		/// <summary>
		/// Gets or sets the image format.
		/// </summary>
		public ImageFormat ImageFormat
		{
			get { return imageFormat; }
			set { imageFormat = value; }
		}
		
		bool imageToByteArray;
		/// <summary>
		/// Gets or sets whether the image should be converted into a byte array.
		/// </summary>
		public bool ImageToByteArray
		{
			get { return imageToByteArray; }
			set { imageToByteArray = value; }
		}
		
		bool imageToFile;
		/// <summary>
		/// Gets or sets whether the image should be saved to the local file system.
		/// </summary>
		public bool ImageToFile
		{
			get { return imageToFile; }
			set { imageToFile = value; }
		}
		
		JCFunction jcFunction;
		/// <summary>
		/// Gets or sets the function used to display the molecule.
		/// </summary>
		public JCFunction JCFunction
		{
			get { return jcFunction; }
			set { jcFunction = value; }
		}
		
		bool visible;
		/// <summary>
		/// Gets or sets the graphics visibility. The default is <c>true</c>.
		/// </summary>
		public bool Visible
		{
			get { return visible; }
			set { visible = value; }
		}
		
		#endregion
		
		#region Object overrides
		
		/// <summary>
		/// Returns string representation.
		/// </summary>
		public override string ToString()
		{
			string address = string.Empty;
			if (this.RangeIndex != null)
				address = this.RangeIndex.Address;
			
			string functionKey = string.Empty;
			if (this.JCFunction != null)
				functionKey = this.JCFunction.Key;
			
			return string.Format("CellDrawingInfo(RangeIndex={0},JCFunction={1})", address, functionKey);
		}
		
		#endregion
	}
}
