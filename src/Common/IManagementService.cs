/*
 * Generic contract for loading items of type T through a PersistenceManager: remote lists by
 * company or by delta since a tick value, local lists, id lookups, copies and select strings.
 */
using IdeaBlade.Persistence;
using System.Collections.Generic;

namespace FrontEnd.Common;

public interface IManagementService<T>
{
	PersistenceManager PersistenceManager { get; set; }

	IList<T> RemoteToList(long companyCode);

	IList<T> RemoteDeltaToList(long companyCode, long lastUpdateTicks);

	IList<T> LocalToList();

	T GetBy_Id(long id);

	T GetRemoteBy_Id(PersistenceManager pm, long id);

	T Copy(T type1);

	T GetLatestLocal();

	string SELECT_ALL();

	string SELECT_ALL_BY_COMPANY_ID(long id);

	Dictionary<string, T> GetCacheSafely();
}
