namespace EvveVex.Executive {}
