/*
 * Converts colours between integer RGB and HSV, with each channel, saturation and value on a 0–255
 * scale and hue in degrees. HSVToRGB picks one of six sixty-degree hue sectors and builds each
 * channel from value, a rising or falling ramp, or a floor. RGBToHSV does the reverse from the
 * largest and smallest channel. All arithmetic is integer, so results are truncated and a round
 * trip can drift slightly.
 */
namespace System.Windows.Media.Imaging
{
    public class ExposureHelpers
    {
    
        private const int sixtyDegrees = 60;

        public static void HSVToRGB(int h, int s, int v, ref int r, ref int g, ref int b)
        {
            int hi = (h / sixtyDegrees);

		    // f is the position inside the sector rescaled to 0–255, e.g. h=90 gives hi=1 and
		    // f=255*30/60=127.
		    int f = ((255 * (h % sixtyDegrees)) / sixtyDegrees);
		    // p is the floor channel; full saturation (255) makes it 0, zero saturation makes it
		    // equal v.
		    int p = (v * (255 - s)) / 255;

            int q = 0;
            int t = 0;

		    switch(hi) {
			    case 0:
				    q = (v * (255 - ((255 - f) * s / 255))) / 255;
				    r = v;
				    g = q;
				    b = p;
				    break;
			    case 1:
				    t = (v * (255 - ((f) * s / 255))) / 255;
				    r = t;
				    g = v;
				    b = p;
				    break;
			    case 2:
				    q = (v * (255 - ((255 - f) * s / 255))) / 255;
				    r = p;
				    g = v;
				    b = q;
				    break;
			    case 3:
				    t = (v * (255 - ((f) * s / 255))) / 255;
				    r = p;
				    g = t;
				    b = v;
				    break;
			    case 4:
				    q = (v * (255 - ((255 - f) * s / 255))) / 255;
				    r = q;
				    g = p;
				    b = v;
				    break;
			    case 5:
				    t = (v * (255 - ((f) * s / 255))) / 255;
				    r = v;
				    g = p;
				    b = t;
				    break;
                // A hue below 0 or at 360 and above gives a sector outside 0–5 and yields black.
                default:
                    r = 0;
                    g = 0;
                    b = 0;
                    break;
                    
		    }

	    }

        public static void RGBToHSV(int r, int g, int b, ref int h, ref int s, ref int v)
        {
            int cmax, cmin, delta;

	        if (r > g) {
		        if (g < b) {
			        cmin = g;
                }
		        else {
			        cmin = b;
		        }

		        if (r > b) {
			        v      = r;
			        delta  = v - cmin;
			        // Example: r=255, g=128, b=0 gives cmin=0, delta=255, h=60*128/255=30.
			        h      = (sixtyDegrees * (g - b)) / delta;
			        // When b exceeds g the hue is negative and is wrapped into 0–359.
			        if (h < 0) {
				        h = h + 360;
			        }
		        }
		        else {
			        v      = b;
			        delta  = v - cmin;
			        h      = 240 + ((sixtyDegrees * (r - g)) / delta);
		        }
	        }
	        else {
                if (g > b)
                {
			        v      = g;
			        if (r < b) {
				        cmin = r;
			        }
			        else {
				        cmin = b;
			        }
                    delta  = v - cmin;
			        h      = 120 + ((sixtyDegrees * (b - r)) / delta);
		        }
		        else {
			        v  = b;
			        // Here r<=g<=b, so r is the minimum; if all three are equal, delta is 0 and h
			        // is left as is until the checks below set it to 0.
			        cmin = r;
			        delta = b - r;
			        if (delta != 0) {
				        h  = 240 + ((sixtyDegrees * (r - g)) / delta);
                    }
		        }
	        }

            if (v == 0)
            {
                h = 0;
                s = 0;
            }
            else
            {
                // Saturation is the spread between channels as a share of the maximum, scaled to
                // 255.
                s      = (255 * delta) / v;

                if (s == 0)
                {
                    h = 0;
                }
            }
        }

    }

}
