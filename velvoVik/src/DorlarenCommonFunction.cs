/*
 * Shared static helpers: two ColorMatrix builders for greyed and softened image drawing, a dispose
 * helper that accepts null, and process launchers. Each attribute getter returns a new
 * ImageAttributes that the caller must dispose. The launchers start a program and do not wait for
 * it.
 */
using System;
using System.Drawing.Imaging;
using System.Diagnostics;

namespace velvoVik {
    public class DorlarenCommonFunction {
        public static bool IsRun = false;
        /// <summary>
        /// Each output red, green and blue is 0.7 times the sum of the input channels, clipped to
        /// 1, which turns the image grey. Pure red (1,0,0) becomes (0.7,0.7,0.7), white stays
        /// white, and alpha is kept.
        /// </summary>
        public static ImageAttributes GetDisabledImageAttributes() {
            ImageAttributes attributes = new ImageAttributes();
            ColorMatrix cm = new ColorMatrix(new float[][]
                            {
                                new float[] {0.7F, 0.7F, 0.7F, 0, 0},
                                new float[] {0.7F, 0.7F, 0.7F, 0, 0},
                                new float[] {0.7F, 0.7F, 0.7F, 0, 0},
                                new float[] {   0, 0, 0, 1, 0},
                                new float[] {   0, 0, 0, 0, 1}
                            });
            attributes.SetColorMatrix(cm);
            return attributes;
        }

        /// <summary>
        /// Each channel keeps its own value and gains half of each other channel, clipped to 1,
        /// which washes colours toward white. Pure red (1,0,0) becomes (1,0.5,0.5), and a grey of
        /// 0.4 becomes 0.8.
        /// </summary>
        public static ImageAttributes GetSoftImageAttributes() {
            ImageAttributes attributes = new ImageAttributes();

            ColorMatrix colourMatrix = new ColorMatrix(new float[][]
                {
                    new float[] {1, 0.5F, 0.5F, 0, 0},
                    new float[] {0.5F, 1, 0.5F, 0, 0},
                    new float[] {0.5F, 0.5F, 1, 0, 0},
                    new float[] {       0,        0, 0, 1, 0},
                    new float[] {       0,        0, 0, 0, 1}
                });

            attributes.SetColorMatrix(colourMatrix);
            return attributes;
        }

        /// <summary>
        /// Does nothing for null, so callers can pass fields that were never assigned.
        /// </summary>
        public static void DisposeObject(IDisposable obj) {
            if (obj != null) {
                obj.Dispose();
                obj = null;
            }
        }

        public static void RunProc(string fileName) {
            // Disposing the Process object after Start only frees its handle. The started program
            // keeps running and is never waited on.
            using (System.Diagnostics.Process prc = new System.Diagnostics.Process()) {
                prc.EnableRaisingEvents = false;
                prc.StartInfo.FileName = fileName;
                prc.Start();
            }
        }
        public static void RunProc(string program, string fileName) {
            using (System.Diagnostics.Process prc = new System.Diagnostics.Process()) {
                prc.EnableRaisingEvents = false;
                prc.StartInfo.FileName = program;
                prc.StartInfo.Arguments = fileName;
                prc.Start();
            }
        }
        /// <summary>
        /// Passes url as the command-line argument to IEXPLORE.EXE.
        /// </summary>
        public static void RunProcIExplorer(string url) {
            RunProc("IEXPLORE.EXE", url);
        }

    }
}
