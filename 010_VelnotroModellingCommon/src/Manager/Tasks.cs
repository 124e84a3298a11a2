/*
 * Keeps a work plan's tasks in three structures that Add, Remove and Clear update together: a map
 * by Guid, a map by activity id and a list in insertion order. Several tasks may have an empty
 * activity id, and those are left out of the activity map. Count, enumeration and ToArray come
 * from the Guid map, while the integer indexer uses insertion order.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Velnotro.Modelling.Common.Manager
{
    public class Tasks : ITasks, IUniqueObjectCollection<ITask>, IEnumerable<ITask>, IEnumerable
    {
        private readonly Dictionary<Guid, ITask> idToTaskMap;
        private readonly Dictionary<string, ITask> activityIdToTaskMap;
        private readonly List<ITask> taskList;

        public Tasks()
        {
            idToTaskMap = new Dictionary<Guid, ITask>();
            taskList = new List<ITask>();
            activityIdToTaskMap = new Dictionary<string, ITask>();
        }

        public ITask this[string activityId]
        {
            get { return activityIdToTaskMap[activityId]; }
        }

        public ITask this[Guid id]
        {
            get { return idToTaskMap[id]; }
        }

        public ITask this[int index]
        {
            get { return taskList[index]; }
        }

        public int Count
        {
            get { return idToTaskMap.Count; }
        }

        public bool Add(ITask task)
        {
            if (!idToTaskMap.ContainsKey(task.Id))
            {
                // A non-empty activity id that is already taken blocks the add; an empty one never
                // does. ActivityId must not be null, since Dictionary.ContainsKey throws
                // ArgumentNullException on a null key. Example: a second task with activity id A1
                // returns false, while any number of tasks with an empty id are accepted.
                if (!activityIdToTaskMap.ContainsKey(task.ActivityId) || task.ActivityId == string.Empty)
                {
                    idToTaskMap.Add(task.Id, task);
                    taskList.Add(task);
                    if (task.ActivityId != string.Empty)
                    {
                        activityIdToTaskMap.Add(task.ActivityId, task);
                    }
                    return true;
                }
            }

            return false;
        }

        void IUniqueObjectCollection<ITask>.Add(ITask task)
        {
            Add(task);
        }

        void IUniqueObjectCollection<ITask>.Remove(ITask task)
        {
            // Any ITask that is not a Task throws InvalidCastException here, and the bool result
            // of Remove is dropped.
            Remove((Task)task);
        }

        public bool Remove(Task task)
        {
            if (idToTaskMap.ContainsKey(task.Id))
            {
                // Removal needs the task's activity id to be in the activity map or empty. The
                // activity map is checked by key only.
                if (activityIdToTaskMap.ContainsKey(task.ActivityId) || task.ActivityId == string.Empty)
                {
                    idToTaskMap.Remove(task.Id);
                    taskList.Remove(task);

                    // ActivityId can be empty when adding/removing
                    if (task.ActivityId != string.Empty)
                    {
                        activityIdToTaskMap.Remove(task.ActivityId);
                    }
                    return true;
                }
            }

            return false;
        }

        public bool Contains(Guid id)
        {
            if (idToTaskMap.ContainsKey(id))
            {
                return true;
            }

            return false;
        }

        public IUniqueObjectCollection<ITask> GetCandidateList()
        {
            return GetTaskList(false);
        }

        public IUniqueObjectCollection<ITask> GetActiveList()
        {
            return GetTaskList(true);
        }

        public void Clear()
        {
            idToTaskMap.Clear();
            activityIdToTaskMap.Clear();
            taskList.Clear();
        }

        public bool Contains(string activityId)
        {
            return activityIdToTaskMap.ContainsKey(activityId);
        }

        public ITask[] ToArray()
        {
            ITask[] tasks = new ITask[Count];
            idToTaskMap.Values.CopyTo(tasks, 0);
            return tasks;
        }


        IEnumerator<ITask> IEnumerable<ITask>.GetEnumerator()
        {
            return idToTaskMap.Values.GetEnumerator();
        }

        public IEnumerator GetEnumerator()
        {
            return idToTaskMap.Values.GetEnumerator();
        }

        /// <summary>
        /// Builds a new snapshot collection on each call, taking the tasks whose IsActive equals
        /// the flag; GetActiveList passes true and GetCandidateList passes false.
        /// </summary>
        private UniqueObjectCollection<ITask> GetTaskList(bool isActive)
        {
            UniqueObjectCollection<ITask> uniqueObjectCollection = new UniqueObjectCollection<ITask>();

            foreach (ITask task in idToTaskMap.Values)
            {
                if (task.IsActive == isActive)
                {
                    uniqueObjectCollection.Add(task);
                }
            }

            return uniqueObjectCollection;
        }

    }
}
