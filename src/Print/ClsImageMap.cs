/*
 * Builds an image map that gives every table row the same logo bitmap, loaded from the path stored
 * at construction. It stops early on cancellation or an unreadable image and returns the entries
 * added so far.
 */
using jp.co.systembase.report.renderer;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Threading;

namespace PrjStaff2.Print
{
    /**
     * <summary>
     * 名札印刷用のイメージマップクラスです。
     * </summary>
     */
    public class ClsImageMap
    {

        /// <summary>
        /// ロゴマーク画像ファイル
        /// </summary>
        public string GraphicsFileName { get; set; }

        public ClsImageMap( string GraphicsFileName  ) 
        {
            this.GraphicsFileName = GraphicsFileName;
        }
        

		/*---------------------------------------------------------------------*/
		/**
		 * <summary>
		 * 社員データの各行にロゴマーク画像を持つイメージマップを取得します。
		 * </summary>
		 * <param name="PrTbl">社員データ</param>
		 * <param name="token">キャンセルトークン</param>
		 */
		public ImageMap GetKoushoImageMap(DataTable PrTbl, CancellationToken token)
		{
            ImageMap imgmap = new ImageMap();

			// Keys are row positions 0 to Count-1, so an empty table gives an empty map.
			foreach (int i in Enumerable.Range(0, PrTbl.Rows.Count))
			{
                if (token.IsCancellationRequested)
                {
                    return imgmap;
                }

				// Each row loads the file again into a new Bitmap.
				string photofile = this.GraphicsFileName;
				// If the file is missing, no row gets an entry.
				if (File.Exists(photofile))
				{
					try
					{
						imgmap.Add(i, new Bitmap(photofile));
					}
					catch (Exception)
					{
						MessageBox.Show("対応していない画像ファイル形式です。", "名札印刷", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						// After the first failure, later rows stay unmapped.
						break;
					}
				}
			}
			return imgmap;
		}

    }




}
