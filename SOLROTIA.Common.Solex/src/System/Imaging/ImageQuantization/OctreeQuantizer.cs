using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

namespace SOLROTIA.Common.Solex.System.Imaging.ImageQuantization
{
	/// <summary>
	/// Two-pass quantizer: the first pass sorts the opaque colors into an octree, whose deepest
	/// branches are merged until at most maxColors leaves are left; each leaf becomes one palette
	/// entry holding the mean of its colors. Fully transparent pixels get the extra entry
	/// maxColors, so maxColors must stay below 256.
	/// </summary>
	public class OctreeQuantizer : Quantizer
	{
		private readonly int _maxColors;
		private readonly int _maxColorBits;
		private readonly List<Node>[] _reducible;
		private readonly Node _root;
		private int _leafCount;

		/// <param name="maxColors">Palette size for the opaque colors (at most 255).</param>
		/// <param name="maxColorBits">Bits of each channel that are told apart (1 to 8).</param>
		public OctreeQuantizer( int maxColors, int maxColorBits ) : base( false )
		{
			_maxColors = maxColors;
			_maxColorBits = maxColorBits;
			_reducible = new List<Node>[ maxColorBits ];
			for( int i = 0; i < maxColorBits; i++ )
				_reducible[ i ] = new List<Node>();
			_root = new Node( 0, this );
		}

		protected override void InitialQuantizePixel( Color32 pixel )
		{
			if( pixel.Alpha == 0 )
				return;
			_root.Add( pixel, 0, this );
			while( _leafCount > _maxColors )
				Reduce();
		}

		protected override byte QuantizePixel( Color32 pixel )
		{
			return pixel.Alpha == 0 ? (byte) _maxColors : (byte) _root.IndexOf( pixel, 0 );
		}

		protected override ColorPalette GetPalette( ColorPalette original )
		{
			List<Color> colors = new List<Color>();
			_root.Collect( colors );
			for( int i = 0; i < colors.Count; i++ )
				original.Entries[ i ] = colors[ i ];
			original.Entries[ _maxColors ] = Color.FromArgb( 0, 0, 0, 0 );
			return original;
		}

		// Merges the most recently split node of the deepest level that still has one.
		private void Reduce()
		{
			int level = _maxColorBits - 1;
			while( level > 0 && _reducible[ level ].Count == 0 )
				level--;
			List<Node> nodes = _reducible[ level ];
			Node node = nodes[ nodes.Count - 1 ];
			nodes.RemoveAt( nodes.Count - 1 );
			_leafCount -= node.Merge() - 1;
		}

		private class Node
		{
			private bool _leaf;
			private int _count, _red, _green, _blue, _index;
			private Node[] _children;

			public Node( int level, OctreeQuantizer tree )
			{
				_leaf = level == tree._maxColorBits;
				if( _leaf )
					tree._leafCount++;
				else
				{
					_children = new Node[ 8 ];
					tree._reducible[ level ].Add( this );
				}
			}

			private static int Branch( Color32 pixel, int level )
			{
				int shift = 7 - level;
				return ( ( pixel.Red >> shift ) & 1 ) << 2 | ( ( pixel.Green >> shift ) & 1 ) << 1 | ( ( pixel.Blue >> shift ) & 1 );
			}

			public void Add( Color32 pixel, int level, OctreeQuantizer tree )
			{
				if( _leaf )
				{
					_count++;
					_red += pixel.Red;
					_green += pixel.Green;
					_blue += pixel.Blue;
					return;
				}
				int i = Branch( pixel, level );
				if( _children[ i ] == null )
					_children[ i ] = new Node( level + 1, tree );
				_children[ i ].Add( pixel, level + 1, tree );
			}

			// Folds the children (all leaves by now) into this node; returns how many there were.
			public int Merge()
			{
				int merged = 0;
				foreach( Node child in _children )
					if( child != null )
					{
						_count += child._count;
						_red += child._red;
						_green += child._green;
						_blue += child._blue;
						merged++;
					}
				_children = null;
				_leaf = true;
				return merged;
			}

			public void Collect( List<Color> colors )
			{
				if( _leaf )
				{
					_index = colors.Count;
					colors.Add( Color.FromArgb( _red / _count, _green / _count, _blue / _count ) );
				}
				else
					foreach( Node child in _children )
						if( child != null )
							child.Collect( colors );
			}

			public int IndexOf( Color32 pixel, int level )
			{
				if( _leaf )
					return _index;
				Node child = _children[ Branch( pixel, level ) ];
				return child == null ? 0 : child.IndexOf( pixel, level + 1 );
			}
		}
	}
}
