/*
 * Tallies positive samples into an 80-bucket histogram and keeps the count of its tallest bucket;
 * Clear zeroes the buckets, the sample count and that maximum.
 */
namespace Fenrevel.Wss.SetupTool.Features.Analyzer
{
    internal class ChannelData
    { 
        public int[] Energy = new int[80];
        public int Samples;
        public int Highest;

        public void AddSample(int val)
        {
            if (val > 0)
            {
                this.Samples++;
                // Values of 80 or more still count in Samples but get no bucket, and bucket 0
                // never fills because only values above zero get this far.
                if (val < 80)
                {
                    Energy[val]++;
                    if (Energy[val] > Highest)
                    {
                        Highest = Energy[val];
                    }
                }
            }
        }


        public void Clear()
        {
            for (int i = 0; i < Energy.Length; i++)
            {
                Energy[i] = 0;
            }
            this.Samples = 0;
            this.Highest = 0;
        }

    }
}
