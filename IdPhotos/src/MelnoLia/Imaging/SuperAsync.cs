/*
 * Runs a loop body in parallel by cutting [fromInclusive, toExclusive) into contiguous chunks,
 * about one per processor. Each chunk goes to body as a (from, to) pair on its own Task. After all
 * tasks finish, any failures are rethrown together as one AggregateException.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace MelnoLia.Imaging
{
    public static class SuperAsync
    {
        public static void For(int fromInclusive, int toExclusive, Action<int, int> body)
        {
            int procCount = Environment.ProcessorCount;

            // Ceiling division keeps the chunk count at or below procCount, so the errors array is
            // never overrun. For example, 10 items on 4 processors gives 3, and the chunks are
            // 0-3, 3-6, 6-9 and 9-10.
            int batchSize = (toExclusive - fromInclusive + procCount - 1) / procCount;

            Exception[] errors = new Exception[procCount];

            int procFrom, procTo;
            procFrom = fromInclusive;
            procTo = procFrom + batchSize;

            int currentIndex = 0;

            var tasks = new List<Task>();

            // The do-while runs at least once, so an empty range still calls body once with from
            // equal to to.
            do
            {
                if (procTo > toExclusive)
                    procTo = toExclusive;

                // The lambda needs copies here, because the loop variables change before the task
                // runs.
                int tmpFrom = procFrom;
                int tmpTo = procTo;
                int tmpIndex = currentIndex;

                errors[tmpIndex] = null;

                tasks.Add(Task.Factory.StartNew(
                    () =>
                    {
                        try
                        {
                            body(tmpFrom, tmpTo);
                        }
                        catch (Exception e)
                        {
                            errors[tmpIndex] = e;
                        }
                    }));

                procFrom = procTo;
                procTo = procFrom + batchSize;

                currentIndex++;
            } while (procFrom < toExclusive);

            // Waiting before checking errors lets every chunk finish even when one fails.
            Task.WaitAll(tasks.ToArray());

            if (errors.Any(e => e != null))
                throw new AggregateException(errors.Where(e => e != null));
        }
    }
}
